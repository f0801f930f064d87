/*
 * Implements a number editor on top of EditBase, holding a nullable decimal Value kept within
 * MinValue..MaxValue. Any change to Value, MinValue or MaxValue runs Coerce, and a value outside
 * the limits is written back clamped. Up and down icon taps arrive through INumericEditController,
 * raise UpIconClicked or DownIconClicked and, unless a handler sets Handled, step Value by
 * StepValue, jumping to the opposite limit when AllowLooping is on. A NumericEditManager created
 * in the constructor holds this editor as owner and writes parsed text into Value. Changes inside
 * UpIcon and DownIcon image sources reach the renderer as IncValue and DecValue through EditBase's
 * icon plumbing.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Number editor. Its renderer's native editor shows Value formatted (DisplayFormat or
    /// MaxDecimalDigitCount) between Prefix and Suffix; typed text goes through Manager. The up and down
    /// icons step the value by StepValue within MinValue..MaxValue (wrapping when AllowLooping).
    /// </summary>
    public class NumericEdit : EditBase, INumericEditController {
        /// <summary>
        /// A separate registrar for NumericEdit, so these properties are registered on this type,
        /// not on EditBase.
        /// </summary>
        static readonly BindableRegistrar<NumericEdit> registrar = BindableRegistrar.New<NumericEdit>();
        /// <summary>
        /// Defaults to 0 rather than null and binds two-way by default, so values entered or
        /// stepped in the editor flow back to the bound source without BindingMode being set.
        /// </summary>
        public static readonly BindableProperty ValueProperty = registrar.Create(e => e.Value).WithDefaultValue((decimal?)0m).WithDefaultBinding(BindingMode.TwoWay)
            .WhenChanged(e => e.OnValueChanged()).AsProperty();
        /// <summary>
        /// Raising the lower limit drags Value up: with Value 10, setting MinValue to 20 makes
        /// Value 20. A null Value stays null.
        /// </summary>
        public static readonly BindableProperty MinValueProperty = registrar.Create(e => e.MinValue).WithDefaultValue(decimal.MinValue).WhenChanged(e => e.Value = e.Coerce(e.Value)).AsProperty();
        /// <summary>
        /// Lowering the upper limit drags Value down the same way: Value 150 with MaxValue set to
        /// 100 becomes 100.
        /// </summary>
        public static readonly BindableProperty MaxValueProperty = registrar.Create(e => e.MaxValue).WithDefaultValue(decimal.MaxValue).WhenChanged(e => e.Value = e.Coerce(e.Value)).AsProperty();
        /// <summary>
        /// Up adds StepValue and down subtracts it, so a negative StepValue reverses the two icons.
        /// </summary>
        public static readonly BindableProperty StepValueProperty = registrar.Create(e => e.StepValue).WithDefaultValue(1m).AsProperty();
        public static readonly BindableProperty AllowLoopingProperty = registrar.Create(e => e.AllowLooping).AsProperty();
        public static readonly BindableProperty AllowNullValueProperty = registrar.Create(e => e.AllowNullValue).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty MaxDecimalDigitCountProperty = registrar.Create(e => e.MaxDecimalDigitCount).WithDefaultValue(-1).AsProperty();
        public static readonly BindableProperty DisplayFormatProperty = registrar.Create(e => e.DisplayFormat).AsProperty();
        public static readonly BindableProperty PrefixProperty = registrar.Create(e => e.Prefix).AsProperty();
        public static readonly BindableProperty SuffixProperty = registrar.Create(e => e.Suffix).AsProperty();
        public static readonly BindableProperty AffixColorProperty = registrar.Create(e => e.AffixColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty DisabledAffixColorProperty = registrar.Create(e => e.DisabledAffixColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty AffixIndentProperty = registrar.Create(e => e.AffixIndent).WithDefaultValue(4d).AsProperty();
        public static readonly BindableProperty AffixFontSizeProperty = registrar.Create(e => e.AffixFontSize).WithDefaultValue(16d).AsProperty();
        public static readonly BindableProperty AffixFontAttributesProperty = registrar.Create(e => e.AffixFontAttributes).WithDefaultValue(FontAttributes.None).AsProperty();
        public static readonly BindableProperty AffixFontFamilyProperty = registrar.Create(e => e.AffixFontFamily).AsProperty();
        public static readonly BindableProperty IsUpDownIconVisibleProperty = registrar.Create(e => e.IsUpDownIconVisible).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty UpDownIconAlignmentProperty = registrar.Create(e => e.UpDownIconAlignment).WithDefaultValue(UpDownIconAlignment.Both).AsProperty();
        /// <summary>
        /// Inner changes of the up icon's image source are reported as IconType.IncValue.
        /// </summary>
        public static readonly BindableProperty UpIconProperty = registrar.Create(e => e.UpIcon)
            .WhenChanged((NumericEdit e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnUpIconPropertyChanged)).AsProperty();
        /// <summary>
        /// Inner changes of the down icon's image source are reported as IconType.DecValue.
        /// </summary>
        public static readonly BindableProperty DownIconProperty = registrar.Create(e => e.DownIcon)
            .WhenChanged((NumericEdit e, ImageSource o, ImageSource n) => e.OnIconChanged(o, n, e.OnDownIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty UpIconColorProperty = registrar.Create(e => e.UpIconColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty DownIconColorProperty = registrar.Create(e => e.DownIconColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty SelectValueOnFocusProperty = registrar.Create(e => e.SelectValueOnFocus).AsProperty();

        public NumericEdit() {
            // Manager keeps a reference to this editor and writes parsed text into Value, so it
            // must exist before the renderer feeds it text.
            Manager = new NumericEditManager(this);
        }

        public decimal? Value { get => (decimal?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public decimal MinValue { get => (decimal)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public decimal MaxValue { get => (decimal)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
        public decimal StepValue { get => (decimal)GetValue(StepValueProperty); set => SetValue(StepValueProperty, value); }
        public bool AllowLooping { get => (bool)GetValue(AllowLoopingProperty); set => SetValue(AllowLoopingProperty, value); }
        public bool AllowNullValue { get => (bool)GetValue(AllowNullValueProperty); set => SetValue(AllowNullValueProperty, value); }
        public int MaxDecimalDigitCount { get => (int)GetValue(MaxDecimalDigitCountProperty); set => SetValue(MaxDecimalDigitCountProperty, value); }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public string Prefix { get => (string)GetValue(PrefixProperty); set => SetValue(PrefixProperty, value); }
        public string Suffix { get => (string)GetValue(SuffixProperty); set => SetValue(SuffixProperty, value); }
        public Color AffixColor { get => (Color)GetValue(AffixColorProperty); set => SetValue(AffixColorProperty, value); }
        public Color DisabledAffixColor { get => (Color)GetValue(DisabledAffixColorProperty); set => SetValue(DisabledAffixColorProperty, value); }
        public double AffixIndent { get => (double)GetValue(AffixIndentProperty); set => SetValue(AffixIndentProperty, value); }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double AffixFontSize { get => (double)GetValue(AffixFontSizeProperty); set => SetValue(AffixFontSizeProperty, value); }
        public FontAttributes AffixFontAttributes { get => (FontAttributes)GetValue(AffixFontAttributesProperty); set => SetValue(AffixFontAttributesProperty, value); }
        public string AffixFontFamily { get => (string)GetValue(AffixFontFamilyProperty); set => SetValue(AffixFontFamilyProperty, value); }
        public bool IsUpDownIconVisible { get => (bool)GetValue(IsUpDownIconVisibleProperty); set => SetValue(IsUpDownIconVisibleProperty, value); }
        public UpDownIconAlignment UpDownIconAlignment { get => (UpDownIconAlignment)GetValue(UpDownIconAlignmentProperty); set => SetValue(UpDownIconAlignmentProperty, value); }
        public ImageSource UpIcon { get => (ImageSource)GetValue(UpIconProperty); set => SetValue(UpIconProperty, value); }
        public ImageSource DownIcon { get => (ImageSource)GetValue(DownIconProperty); set => SetValue(DownIconProperty, value); }
        public Color UpIconColor { get => (Color)GetValue(UpIconColorProperty); set => SetValue(UpIconColorProperty, value); }
        public Color DownIconColor { get => (Color)GetValue(DownIconColorProperty); set => SetValue(DownIconColorProperty, value); }
        /// <summary>The whole value is selected when the editor takes the focus.</summary>
        public bool SelectValueOnFocus { get => (bool)GetValue(SelectValueOnFocusProperty); set => SetValue(SelectValueOnFocusProperty, value); }
        /// <summary>
        /// The cast holds because CreateDefaultThemeStyle below returns a NumericEditStyle; a
        /// subclass overriding that method with another style type would make this cast throw.
        /// </summary>
        internal new Themes.NumericEditStyle DefaultThemeStyle { get { return (Themes.NumericEditStyle)base.DefaultThemeStyle; } }

        protected override Themes.EditBaseStyle CreateDefaultThemeStyle() {
            return new Themes.NumericEditStyle(this);
        }
        void OnUpIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.IncValue, e.PropertyName);
        }
        void OnDownIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.DecValue, e.PropertyName);
        }

        /// <summary>Handlers that set Handled keep the value from stepping.</summary>
        public event EventHandler<HandledEventArgs> UpIconClicked;
        public event EventHandler<HandledEventArgs> DownIconClicked;

        /// <summary>
        /// Created once in the constructor and never replaced.
        /// </summary>
        internal NumericEditManager Manager { get; }

        /// <summary>
        /// Null passes through unclamped. Clamping uses Max then Min, so with MinValue 10, MaxValue
        /// 5 and value 7: Max(10, 7) is 10, then Min(5, 10) gives 5, and MaxValue wins.
        /// </summary>
        decimal? Coerce(decimal? value) {
            if(value == null) return null;
            return Math.Min(MaxValue, Math.Max(MinValue, value.Value));
        }

        /// <summary>
        /// Setting Value again re-enters this callback, but the coerced value then equals Value and
        /// the recursion stops. For example, MaxValue 100 and Value 150: Value is set to 100, the
        /// second call sees 100, and nothing more happens.
        /// </summary>
        void OnValueChanged() {
            var coerced = Coerce(Value);
            if(coerced != Value)
                Value = coerced;
        }

        /// <summary>
        /// A null Value steps from 0. Looping jumps to the opposite limit instead of carrying the
        /// remainder: Min 0, Max 10, step 3 from 9 gives 12, which wraps to 0; without looping
        /// Coerce gives 10. Adding past decimal's range throws OverflowException before any check.
        /// </summary>
        void Step(decimal delta) {
            decimal next = (Value ?? 0m) + delta;
            if(AllowLooping && next > MaxValue) next = MinValue;
            else if(AllowLooping && next < MinValue) next = MaxValue;
            Value = Coerce(next);
        }

        /// <summary>
        /// Handlers run first and may set Handled to cancel the step; the return value tells the
        /// renderer whether they did.
        /// </summary>
        bool INumericEditController.SendUpIconClicked() {
            var args = new HandledEventArgs(false);
            UpIconClicked?.Invoke(this, args);
            if(!args.Handled)
                Step(StepValue);
            return args.Handled;
        }
        /// <summary>
        /// Mirrors SendUpIconClicked with -StepValue, so looping below MinValue jumps to MaxValue.
        /// </summary>
        bool INumericEditController.SendDownIconClicked() {
            var args = new HandledEventArgs(false);
            DownIconClicked?.Invoke(this, args);
            if(!args.Handled)
                Step(-StepValue);
            return args.Handled;
        }
    }
}
