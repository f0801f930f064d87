/*
 * Declares a labelled check box control whose settings, including the nullable check state, are
 * bindable properties created through one registrar per type, so their values can come from
 * bindings, styles or code. Changes to IsChecked become the public CheckedChanged event. Changes
 * to any of the three state images become the internal IconPropertyChanged event, tagged with
 * which image changed, so that listeners can react to that image alone. Theme values come from a
 * CheckEditStyle built lazily for each instance. Each constructor call first asks the shared theme
 * loader to load the core theme.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// A check box with a label, drawn by its renderer's native check box. IsChecked may be null
    /// (indeterminate). Colours come from the theme (CheckEditStyle) unless set here.
    /// </summary>
    public class CheckEdit : ContentView {
        /// <summary>
        /// There is one registrar for this control type. Each Create call below names a property
        /// through a lambda over the instance, and AsProperty ends the chain with the
        /// BindableProperty kept in the static field, so the CLR properties further down only wrap
        /// GetValue and SetValue.
        /// </summary>
        static readonly BindableRegistrar<CheckEdit> registrar = BindableRegistrar.New<CheckEdit>();
        /// <summary>
        /// The default is false, not null, so a new editor starts unchecked rather than
        /// indeterminate. The two-way default binding means a binding given without a mode also
        /// writes changes back to its source. WhenChanged routes changes to OnIsCheckedChanged.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = registrar.Create(e => e.IsChecked).WithDefaultValue((bool?)false).WithDefaultBinding(BindingMode.TwoWay)
            .WhenChanged(e => e.OnIsCheckedChanged()).AsProperty();
        public static readonly BindableProperty LabelProperty = registrar.Create(e => e.Label).AsProperty();
        /// <summary>
        /// The box is placed at Start by default.
        /// </summary>
        public static readonly BindableProperty CheckBoxPositionProperty = registrar.Create(e => e.CheckBoxPosition).WithDefaultValue(CheckBoxPosition.Start).AsProperty();
        /// <summary>
        /// No default value is given here for the colour properties from CheckBoxColor through
        /// DisabledLabelColor, so each starts at whatever the registrar assigns for a Color.
        /// </summary>
        public static readonly BindableProperty CheckBoxColorProperty = registrar.Create(e => e.CheckBoxColor).AsProperty();
        public static readonly BindableProperty CheckedCheckBoxColorProperty = registrar.Create(e => e.CheckedCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckBoxColorProperty = registrar.Create(e => e.DisabledCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckedCheckBoxColorProperty = registrar.Create(e => e.DisabledCheckedCheckBoxColor).AsProperty();
        public static readonly BindableProperty LabelColorProperty = registrar.Create(e => e.LabelColor).AsProperty();
        public static readonly BindableProperty DisabledLabelColorProperty = registrar.Create(e => e.DisabledLabelColor).AsProperty();
        /// <summary>
        /// By default the box is centred across the label, and the label text sits at the start
        /// horizontally and is centred vertically.
        /// </summary>
        public static readonly BindableProperty CheckBoxAlignmentProperty = registrar.Create(e => e.CheckBoxAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        public static readonly BindableProperty LabelHorizontalAlignmentProperty = registrar.Create(e => e.LabelHorizontalAlignment).WithDefaultValue(TextAlignment.Start).AsProperty();
        public static readonly BindableProperty LabelVerticalAlignmentProperty = registrar.Create(e => e.LabelVerticalAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        public static readonly BindableProperty LabelFontSizeProperty = registrar.Create(e => e.LabelFontSize).WithDefaultValue(-1d).AsProperty();
        public static readonly BindableProperty LabelFontAttributesProperty = registrar.Create(e => e.LabelFontAttributes).WithDefaultValue(FontAttributes.None).AsProperty();
        public static readonly BindableProperty LabelFontFamilyProperty = registrar.Create(e => e.LabelFontFamily).AsProperty();
        public static readonly BindableProperty AllowIndeterminateInputProperty = registrar.Create(e => e.AllowIndeterminateInput).AsProperty();
        /// <summary>
        /// CheckBoxIndent starts at 8, and the label starts with no text decorations.
        /// </summary>
        public static readonly BindableProperty CheckBoxIndentProperty = registrar.Create(e => e.CheckBoxIndent).WithDefaultValue(8d).AsProperty();
        public static readonly BindableProperty LabelTextDecorationsProperty = registrar.Create(e => e.LabelTextDecorations).WithDefaultValue(TextDecorations.None).AsProperty();
        /// <summary>
        /// Each of the three image properties raises IconPropertyChanged with its own
        /// CheckEditIconType, so a listener can reload just the image that changed instead of all
        /// three.
        /// </summary>
        public static readonly BindableProperty CheckedCheckBoxImageProperty = registrar.Create(e => e.CheckedCheckBoxImage)
            .WhenChanged(e => e.RaiseIconPropertyChanged(CheckEditIconType.Checked)).AsProperty();
        public static readonly BindableProperty UncheckedCheckBoxImageProperty = registrar.Create(e => e.UncheckedCheckBoxImage)
            .WhenChanged(e => e.RaiseIconPropertyChanged(CheckEditIconType.Unchecked)).AsProperty();
        public static readonly BindableProperty IndeterminateCheckBoxImageProperty = registrar.Create(e => e.IndeterminateCheckBoxImage)
            .WhenChanged(e => e.RaiseIconPropertyChanged(CheckEditIconType.Indeterminate)).AsProperty();
        /// <summary>
        /// Declared with new, this hides ContentView's PaddingProperty. The Padding property below
        /// reads and writes this one, while code that holds the control as a ContentView or Layout
        /// still reaches the base padding property, so the two values can differ.
        /// </summary>
        public static readonly new BindableProperty PaddingProperty = registrar.Create(e => e.Padding).AsProperty();

        /// <summary>
        /// Backing field for DefaultThemeStyle; it stays null until that getter first runs.
        /// </summary>
        CheckEditStyle defaultThemeStyle;

        public CheckEdit() {
            // Runs on every construction, before any other setup of this instance. The loader is
            // reached through a shared Instance, so repeated constructions all call the same
            // loader object.
            Core.Themes.ThemeLoader<StylesCore>.Instance.LoadTheme();
        }

        /// <summary>
        /// Holds three states: true, false and null. CheckedChanged carries no state, so handlers
        /// must read this property to learn the new value.
        /// </summary>
        public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
        public CheckBoxPosition CheckBoxPosition { get => (CheckBoxPosition)GetValue(CheckBoxPositionProperty); set => SetValue(CheckBoxPositionProperty, value); }
        public Color CheckBoxColor { get => (Color)GetValue(CheckBoxColorProperty); set => SetValue(CheckBoxColorProperty, value); }
        public Color CheckedCheckBoxColor { get => (Color)GetValue(CheckedCheckBoxColorProperty); set => SetValue(CheckedCheckBoxColorProperty, value); }
        public Color DisabledCheckBoxColor { get => (Color)GetValue(DisabledCheckBoxColorProperty); set => SetValue(DisabledCheckBoxColorProperty, value); }
        public Color DisabledCheckedCheckBoxColor { get => (Color)GetValue(DisabledCheckedCheckBoxColorProperty); set => SetValue(DisabledCheckedCheckBoxColorProperty, value); }
        public Color LabelColor { get => (Color)GetValue(LabelColorProperty); set => SetValue(LabelColorProperty, value); }
        public Color DisabledLabelColor { get => (Color)GetValue(DisabledLabelColorProperty); set => SetValue(DisabledLabelColorProperty, value); }
        public new Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        /// <summary>Where the box sits across the label's side (vertically beside it, horizontally above or below).</summary>
        public TextAlignment CheckBoxAlignment { get => (TextAlignment)GetValue(CheckBoxAlignmentProperty); set => SetValue(CheckBoxAlignmentProperty, value); }
        public TextAlignment LabelHorizontalAlignment { get => (TextAlignment)GetValue(LabelHorizontalAlignmentProperty); set => SetValue(LabelHorizontalAlignmentProperty, value); }
        public TextAlignment LabelVerticalAlignment { get => (TextAlignment)GetValue(LabelVerticalAlignmentProperty); set => SetValue(LabelVerticalAlignmentProperty, value); }
        /// <summary>A negative size keeps the platform's label size.</summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double LabelFontSize { get => (double)GetValue(LabelFontSizeProperty); set => SetValue(LabelFontSizeProperty, value); }
        public FontAttributes LabelFontAttributes { get => (FontAttributes)GetValue(LabelFontAttributesProperty); set => SetValue(LabelFontAttributesProperty, value); }
        public string LabelFontFamily { get => (string)GetValue(LabelFontFamilyProperty); set => SetValue(LabelFontFamilyProperty, value); }
        /// <summary>A tap on a checked box goes to the indeterminate state before unchecked.</summary>
        public bool AllowIndeterminateInput { get => (bool)GetValue(AllowIndeterminateInputProperty); set => SetValue(AllowIndeterminateInputProperty, value); }
        public double CheckBoxIndent { get => (double)GetValue(CheckBoxIndentProperty); set => SetValue(CheckBoxIndentProperty, value); }
        public TextDecorations LabelTextDecorations { get => (TextDecorations)GetValue(LabelTextDecorationsProperty); set => SetValue(LabelTextDecorationsProperty, value); }
        public ImageSource CheckedCheckBoxImage { get => (ImageSource)GetValue(CheckedCheckBoxImageProperty); set => SetValue(CheckedCheckBoxImageProperty, value); }
        public ImageSource UncheckedCheckBoxImage { get => (ImageSource)GetValue(UncheckedCheckBoxImageProperty); set => SetValue(UncheckedCheckBoxImageProperty, value); }
        public ImageSource IndeterminateCheckBoxImage { get => (ImageSource)GetValue(IndeterminateCheckBoxImageProperty); set => SetValue(IndeterminateCheckBoxImageProperty, value); }

        /// <summary>
        /// Internal, so only code in this assembly can subscribe. The args say which of the three
        /// images changed.
        /// </summary>
        internal event EventHandler<CheckEditIconPropertyChangedEventArgs> IconPropertyChanged;

        void RaiseIconPropertyChanged(CheckEditIconType iconType) {
            // With no subscribers, the null-conditional call raises nothing, so setting an image
            // before anything listens has no effect beyond storing it.
            IconPropertyChanged?.Invoke(this, new CheckEditIconPropertyChangedEventArgs(iconType));
        }

        /// <summary>
        /// Raised from OnIsCheckedChanged with EventArgs.Empty for each change that IsChecked
        /// reports, whatever set the value.
        /// </summary>
        public event EventHandler CheckedChanged;

        /// <summary>
        /// Built on first read with this editor passed in, then cached in defaultThemeStyle, so
        /// every later read returns the same style object for the life of the editor.
        /// </summary>
        internal CheckEditStyle DefaultThemeStyle {
            get {
                if(defaultThemeStyle == null)
                    defaultThemeStyle = new CheckEditStyle(this);
                return defaultThemeStyle;
            }
        }

        void OnIsCheckedChanged() {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
