/*
 * Provides the text editors built on TextEditBase. TextEdit adds affix, mask, display-format and
 * autofill settings and an input limit; ButtonEdit turns a TextEdit into a tappable command
 * source; PasswordEdit and MultilineEdit derive straight from TextEditBase. Each class keeps its
 * own BindableRegistrar and exposes each bindable property through a matching CLR wrapper. In
 * TextEdit, a text change runs through the OnTextChanged override: it trims overlong input, passes
 * the text to the base for casing and the TextChanged event, and then runs TextChangedCommand.
 */
using System.Windows.Input;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Single-line text editor with optional prefix and suffix labels beside the entry and a
    /// limit on the characters typed (MaxCharacterCount with OverflowMode.LimitInput).
    /// </summary>
    public class TextEdit : TextEditBase {
        /// <summary>
        /// Must stay above the property fields. Static field initializers run in textual order, so
        /// a registrar declared below them would still be null when they call Create, and the type
        /// initializer would throw.
        /// </summary>
        static readonly BindableRegistrar<TextEdit> registrar = BindableRegistrar.New<TextEdit>();
        public static readonly BindableProperty AffixColorProperty = registrar.Create(e => e.AffixColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty DisabledAffixColorProperty = registrar.Create(e => e.DisabledAffixColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty AffixIndentProperty = registrar.Create(e => e.AffixIndent).WithDefaultValue(4d).AsProperty();
        public static readonly BindableProperty AffixFontSizeProperty = registrar.Create(e => e.AffixFontSize).WithDefaultValue(16d).AsProperty();
        public static readonly BindableProperty AffixFontAttributesProperty = registrar.Create(e => e.AffixFontAttributes).WithDefaultValue(FontAttributes.None).AsProperty();
        public static readonly BindableProperty AffixFontFamilyProperty = registrar.Create(e => e.AffixFontFamily).AsProperty();
        public static readonly BindableProperty MaskProperty = registrar.Create(e => e.Mask).AsProperty();
        public static readonly BindableProperty MaskPlaceholderCharProperty = registrar.Create(e => e.MaskPlaceholderChar).WithDefaultValue('_').AsProperty();
        public static readonly BindableProperty PrefixProperty = registrar.Create(e => e.Prefix).AsProperty();
        public static readonly BindableProperty SuffixProperty = registrar.Create(e => e.Suffix).AsProperty();
        public static readonly BindableProperty DisplayFormatProperty = registrar.Create(e => e.DisplayFormat).AsProperty();
        public static readonly BindableProperty AutofillContentTypeProperty = registrar.Create(e => e.AutofillContentType).WithDefaultValue(AutofillContentType.None).AsProperty();
        /// <summary>
        /// With the int.MaxValue default and OverflowMode.None below, no limit is enforced.
        /// OnTextChanged trims only in LimitInput mode.
        /// </summary>
        public static readonly BindableProperty MaxCharacterCountProperty = registrar.Create(e => e.MaxCharacterCount).WithDefaultValue(int.MaxValue).AsProperty();
        public static readonly BindableProperty MaxCharacterCountOverflowModeProperty = registrar.Create(e => e.MaxCharacterCountOverflowMode).WithDefaultValue(OverflowMode.None).AsProperty();
        public static readonly BindableProperty TextChangedCommandProperty = registrar.Create(e => e.TextChangedCommand).AsProperty();
        public static readonly BindableProperty TextChangedCommandParameterProperty = registrar.Create(e => e.TextChangedCommandParameter).AsProperty();

        public Color AffixColor { get => (Color)GetValue(AffixColorProperty); set => SetValue(AffixColorProperty, value); }
        public Color DisabledAffixColor { get => (Color)GetValue(DisabledAffixColorProperty); set => SetValue(DisabledAffixColorProperty, value); }
        public double AffixIndent { get => (double)GetValue(AffixIndentProperty); set => SetValue(AffixIndentProperty, value); }
        /// <summary>
        /// FontSizeConverter lets XAML give this as a number or as a named size such as Small or
        /// Large, which Xamarin.Forms turns into a platform size.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double AffixFontSize { get => (double)GetValue(AffixFontSizeProperty); set => SetValue(AffixFontSizeProperty, value); }
        public FontAttributes AffixFontAttributes { get => (FontAttributes)GetValue(AffixFontAttributesProperty); set => SetValue(AffixFontAttributesProperty, value); }
        public string AffixFontFamily { get => (string)GetValue(AffixFontFamilyProperty); set => SetValue(AffixFontFamilyProperty, value); }
        /// <summary>The input mask the native editor applies to what is typed.</summary>
        public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
        public char MaskPlaceholderChar { get => (char)GetValue(MaskPlaceholderCharProperty); set => SetValue(MaskPlaceholderCharProperty, value); }
        public string Prefix { get => (string)GetValue(PrefixProperty); set => SetValue(PrefixProperty, value); }
        public string Suffix { get => (string)GetValue(SuffixProperty); set => SetValue(SuffixProperty, value); }
        /// <summary>
        /// Hides the base property with the concrete style type. The cast succeeds only while
        /// base.DefaultThemeStyle is a TextEditStyle, like the one CreateDefaultThemeStyle returns
        /// here; an override that returns another style type would make this getter throw
        /// InvalidCastException.
        /// </summary>
        internal new TextEditStyle DefaultThemeStyle { get { return (TextEditStyle)base.DefaultThemeStyle; } }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public AutofillContentType AutofillContentType { get => (AutofillContentType)GetValue(AutofillContentTypeProperty); set => SetValue(AutofillContentTypeProperty, value); }
        public int MaxCharacterCount { get => (int)GetValue(MaxCharacterCountProperty); set => SetValue(MaxCharacterCountProperty, value); }
        public OverflowMode MaxCharacterCountOverflowMode { get => (OverflowMode)GetValue(MaxCharacterCountOverflowModeProperty); set => SetValue(MaxCharacterCountOverflowModeProperty, value); }
        /// <summary>Executed with TextChangedCommandParameter after every text change.</summary>
        public ICommand TextChangedCommand { get => (ICommand)GetValue(TextChangedCommandProperty); set => SetValue(TextChangedCommandProperty, value); }
        public object TextChangedCommandParameter { get => GetValue(TextChangedCommandParameterProperty); set => SetValue(TextChangedCommandParameterProperty, value); }

        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new TextEditStyle(this);
        }

        protected override void OnTextChanged(string oldValue, string newValue) {
            // Overlong input is cut before anything else sees it. Example: with MaxCharacterCount
            // 5 and "abcdefg" typed, Text becomes "abcde". That assignment re-enters this method
            // through TextProperty's change callback with the trimmed value, and the inner call
            // does the casing, raises TextChanged and runs the command, so the overlong text never
            // reaches them. Null text skips the check. MaxCharacterCount must be zero or more
            // here, since Substring throws ArgumentOutOfRangeException for a negative length.
            if(MaxCharacterCountOverflowMode == OverflowMode.LimitInput && newValue != null && newValue.Length > MaxCharacterCount) {
                Text = newValue.Substring(0, MaxCharacterCount);
                return;
            }
            // The base may replace Text with its cased form and return early; in that case a
            // nested call of this method has already handled the cased text.
            base.OnTextChanged(oldValue, newValue);
            // Runs the command only when the base kept the text as it was. Example: with
            // CharacterCasing.Upper and "ab" typed, the nested call stores "AB" and runs the
            // command once. Back here Text is "AB", not "ab", so the command is not run a second
            // time for the stale text.
            if(Text == newValue)
                ExecuteCommand(TextChangedCommand, TextChangedCommandParameter);
        }
    }

    /// <summary>
    /// A text editor that acts as a button: a tap on it executes Command with CommandParameter.
    /// </summary>
    public class ButtonEdit : TextEdit {
        static readonly BindableRegistrar<ButtonEdit> registrar = BindableRegistrar.New<ButtonEdit>();
        public static readonly BindableProperty CommandProperty = registrar.Create(e => e.Command).AsProperty();
        public static readonly BindableProperty CommandParameterProperty = registrar.Create(e => e.CommandParameter).AsProperty();

        /// <summary>
        /// Each instance gets one TapGestureRecognizer, added here and never removed. Its handler
        /// calls OnTapped, so every tap goes through the IsEnabled check there.
        /// </summary>
        public ButtonEdit() {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => OnTapped();
            GestureRecognizers.Add(tap);
        }

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        void OnTapped() {
            // A disabled editor ignores taps: Command is not executed while IsEnabled is false,
            // even though the gesture still fires.
            if(IsEnabled)
                ExecuteCommand(Command, CommandParameter);
        }
    }

    /// <summary>Text editor that hides the characters typed.</summary>
    public class PasswordEdit : TextEditBase {
        /// <summary>
        /// PasswordEdit derives from TextEditBase, not TextEdit, so it keeps its own registrar. Its
        /// AutofillContentType, MaxCharacterCount and MaxCharacterCountOverflowMode fields share
        /// TextEdit's names but are separate BindableProperty objects.
        /// </summary>
        static readonly BindableRegistrar<PasswordEdit> registrar = BindableRegistrar.New<PasswordEdit>();
        public static readonly BindableProperty AutofillContentTypeProperty = registrar.Create(e => e.AutofillContentType).WithDefaultValue(PasswordAutofillContentType.None).AsProperty();
        public static readonly BindableProperty MaxCharacterCountProperty = registrar.Create(e => e.MaxCharacterCount).WithDefaultValue(int.MaxValue).AsProperty();
        public static readonly BindableProperty MaxCharacterCountOverflowModeProperty = registrar.Create(e => e.MaxCharacterCountOverflowMode).WithDefaultValue(OverflowMode.None).AsProperty();

        public PasswordAutofillContentType AutofillContentType { get => (PasswordAutofillContentType)GetValue(AutofillContentTypeProperty); set => SetValue(AutofillContentTypeProperty, value); }
        public int MaxCharacterCount { get => (int)GetValue(MaxCharacterCountProperty); set => SetValue(MaxCharacterCountProperty, value); }
        public OverflowMode MaxCharacterCountOverflowMode { get => (OverflowMode)GetValue(MaxCharacterCountOverflowModeProperty); set => SetValue(MaxCharacterCountOverflowModeProperty, value); }
    }

    /// <summary>Text editor for text of several lines.</summary>
    public class MultilineEdit : TextEditBase {
    }
}
