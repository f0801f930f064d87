/*
 * Adds a text editor to a chip group so users can type input, and makes each generated chip show a
 * remove icon instead of a check icon. The Editor* bindable properties are copied onto the inner
 * TextEdit in OnPropertyChanged, and font, color and border values are read through the theme
 * style's Actual* members. Text also flows the other way: the editor's TextChanged copies its text
 * into EditorText. When the editor completes, Completed is raised and the editor text is emptied
 * if the event args still ask for it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class InputChipGroup : ChipGroup {
        static readonly BindableRegistrar<InputChipGroup> builder = BindableRegistrar.New<InputChipGroup>();
        public static readonly BindableProperty EditorPlaceholderTextProperty =
            builder.Create<string>(it => it.EditorPlaceholderText)
                .WithDefaultValue(default(string))
                .AsProperty();
        public static readonly BindableProperty EditorTextProperty =
            builder.Create<string>(it => it.EditorText)
                .WithDefaultValue(default(string))
                .AsProperty();
        /// <summary>
        /// Its value seeds the CompletedEventArgs built in OnInnerEditorCompleted, whose
        /// ClearEditorText decides whether the editor is emptied.
        /// </summary>
        public static readonly BindableProperty ClearEditorTextOnCompletionProperty =
            builder.Create<bool>(it => it.ClearEditorTextOnCompletion)
                .WithDefaultValue(true)
                .AsProperty();
        public static readonly BindableProperty EditorMinimumWidthProperty =
            builder.Create<double>(it => it.EditorMinimumWidth)
                .WithDefaultValue(0.0)
                .AsProperty();
        public static readonly BindableProperty EditorMinimumHeightProperty =
            builder.Create<double>(it => it.EditorMinimumHeight)
                .WithDefaultValue(0.0)
                .AsProperty();
        public static readonly BindableProperty EditorFontAttributesProperty =
            builder.Create<FontAttributes>(it => it.EditorFontAttributes)
                .WithDefaultValue(FontAttributes.None)
                .AsProperty();
        /// <summary>
        /// The default equals double.MinValue; OnPropertyChanged passes the theme style's
        /// ActualEditorFontSize to the editor, not this raw value.
        /// </summary>
        public static readonly BindableProperty EditorFontSizeProperty =
            builder.Create<double>(it => it.EditorFontSize)
                .WithDefaultValue(-1.7976931348623157e+308)
                .AsProperty();
        public static readonly BindableProperty EditorFontFamilyProperty =
            builder.Create<string>(it => it.EditorFontFamily)
                .WithDefaultValue(default(string))
                .AsProperty();
        public static readonly BindableProperty EditorTextColorProperty =
            builder.Create<Color>(it => it.EditorTextColor)
                .WithDefaultValue(DXColor.Default)
                .AsProperty();
        public static readonly BindableProperty EditorBorderColorProperty =
            builder.Create<Color>(it => it.EditorBorderColor)
                .WithDefaultValue(DXColor.Default)
                .AsProperty();
        public static readonly BindableProperty EditorFocusedBorderColorProperty =
            builder.Create<Color>(it => it.EditorFocusedBorderColor)
                .WithDefaultValue(DXColor.Default)
                .AsProperty();
        public static readonly BindableProperty EditorBorderThicknessProperty =
            builder.Create<double>(it => it.EditorBorderThickness)
                .WithDefaultValue(0.0)
                .AsProperty();
        /// <summary>
        /// Cached theme style: the constructor creates one, and DefaultThemeStyle fills it from the
        /// base on first read if it is still null.
        /// </summary>
        InputChipGroupStyle defaultThemeStyle;

        /// <summary>
        /// Raised from OnInnerEditorCompleted with this group as sender, before the editor text may
        /// be emptied.
        /// </summary>
        public event CompletedEventHandler Completed;

        public string EditorPlaceholderText {
            get { return (string)GetValue(EditorPlaceholderTextProperty); }
            set { SetValue(EditorPlaceholderTextProperty, value); }
        }
        public string EditorText {
            get { return (string)GetValue(EditorTextProperty); }
            set { SetValue(EditorTextProperty, value); }
        }
        public bool ClearEditorTextOnCompletion {
            get { return (bool)GetValue(ClearEditorTextOnCompletionProperty); }
            set { SetValue(ClearEditorTextOnCompletionProperty, value); }
        }
        public double EditorMinimumWidth {
            get { return (double)GetValue(EditorMinimumWidthProperty); }
            set { SetValue(EditorMinimumWidthProperty, value); }
        }
        public double EditorMinimumHeight {
            get { return (double)GetValue(EditorMinimumHeightProperty); }
            set { SetValue(EditorMinimumHeightProperty, value); }
        }
        public FontAttributes EditorFontAttributes {
            get { return (FontAttributes)GetValue(EditorFontAttributesProperty); }
            set { SetValue(EditorFontAttributesProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give the size as a named size as well as a number.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double EditorFontSize {
            get { return (double)GetValue(EditorFontSizeProperty); }
            set { SetValue(EditorFontSizeProperty, value); }
        }
        public string EditorFontFamily {
            get { return (string)GetValue(EditorFontFamilyProperty); }
            set { SetValue(EditorFontFamilyProperty, value); }
        }
        public Color EditorTextColor {
            get { return (Color)GetValue(EditorTextColorProperty); }
            set { SetValue(EditorTextColorProperty, value); }
        }
        public Color EditorBorderColor {
            get { return (Color)GetValue(EditorBorderColorProperty); }
            set { SetValue(EditorBorderColorProperty, value); }
        }
        public Color EditorFocusedBorderColor {
            get { return (Color)GetValue(EditorFocusedBorderColorProperty); }
            set { SetValue(EditorFocusedBorderColorProperty, value); }
        }
        public double EditorBorderThickness {
            get { return (double)GetValue(EditorBorderThicknessProperty); }
            set { SetValue(EditorBorderThicknessProperty, value); }
        }

        /// <summary>
        /// Created in a field initializer, so it already exists when the constructor body attaches
        /// its handlers.
        /// </summary>
        internal TextEdit InnerEditor { get; private set; } = new TextEdit();
        /// <summary>
        /// Hides the base property with the derived style type; the cast throws if the base returns
        /// a style that is not an InputChipGroupStyle.
        /// </summary>
        internal new InputChipGroupStyle DefaultThemeStyle {
            get { return defaultThemeStyle ?? (defaultThemeStyle = (InputChipGroupStyle)base.DefaultThemeStyle); }
        }
        /// <summary>
        /// The editor is styled as a filled box with a transparent background and no clear icon,
        /// and the theme style is created only after the handlers are attached.
        /// </summary>
        public InputChipGroup() {
            InnerEditor.TextChanged += OnInnerEditorTextChanged;
            InnerEditor.Completed += OnInnerEditorCompleted;
            InnerEditor.BoxMode = BoxMode.Filled;
            InnerEditor.BackgroundColor = DXColor.Transparent;
            InnerEditor.ClearIconVisibility = IconVisibility.Never;
            this.defaultThemeStyle = new InputChipGroupStyle(this);
        }

        /// <summary>
        /// Returns the style type that the cast in DefaultThemeStyle expects.
        /// </summary>
        protected override ChipGroupStyle CreateDefaultThemeStyle() {
            return new InputChipGroupStyle(this);
        }
        /// <summary>
        /// The base builds the chip first; its icon settings are then overridden so every
        /// data-generated chip can be removed and shows no check mark.
        /// </summary>
        protected override Chip GenerateChipFromData(object item) {
            var chip = base.GenerateChipFromData(item);
            chip.IsRemoveIconVisible = true;
            chip.IsCheckIconVisible = false;
            return chip;
        }
        /// <summary>
        /// Every name goes to the base handler first; editor properties are then passed on to the
        /// inner editor.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            base.OnPropertyChanged(propertyName);
            // Placeholder and text are copied as set; the other cases read the theme style's
            // Actual* values rather than the raw property.
            switch(propertyName) {
                case "EditorPlaceholderText":
                    if(InnerEditor == null) break;
                    InnerEditor.PlaceholderText = EditorPlaceholderText;
                    break;
                case "EditorText":
                    if(InnerEditor == null) break;
                    // Typing sets EditorText through OnInnerEditorTextChanged, which brings
                    // control back here to write that same text to the editor.
                    InnerEditor.Text = EditorText;
                    break;
                case "EditorFontAttributes":
                    InnerEditor.TextFontAttributes = defaultThemeStyle.ActualEditorFontAttributes;
                    break;
                case "EditorFontSize":
                    InnerEditor.TextFontSize = defaultThemeStyle.ActualEditorFontSize;
                    break;
                case "EditorFontFamily":
                    InnerEditor.TextFontFamily = defaultThemeStyle.ActualEditorFontFamily;
                    break;
                case "EditorTextColor":
                    InnerEditor.TextColor = defaultThemeStyle.ActualEditorTextColor;
                    break;
                case "EditorBorderColor":
                    InnerEditor.BorderColor = defaultThemeStyle.ActualEditorBorderColor;
                    break;
                case "EditorFocusedBorderColor":
                    InnerEditor.FocusedBorderColor = defaultThemeStyle.ActualEditorFocusedBorderColor;
                    break;
                case "EditorBorderThickness":
                    // One thickness serves both the normal and the focused border.
                    InnerEditor.BorderThickness = defaultThemeStyle.ActualEditorBorderThickness;
                    InnerEditor.FocusedBorderThickness = defaultThemeStyle.ActualEditorBorderThickness;
                    break;
            }
        }

        /// <summary>
        /// Recomputes the three editor colors from the theme style after the base refreshes its
        /// own; fonts and thickness are not touched here.
        /// </summary>
        protected override void UpdateAllColors() {
            base.UpdateAllColors();
            InnerEditor.TextColor = DefaultThemeStyle.ActualEditorTextColor;
            InnerEditor.BorderColor = DefaultThemeStyle.ActualEditorBorderColor;
            InnerEditor.FocusedBorderColor = DefaultThemeStyle.ActualEditorFocusedBorderColor;
        }

        /// <summary>
        /// Handlers run before the check, so a handler's change to args.ClearEditorText decides
        /// whether the typed text stays.
        /// </summary>
        void OnInnerEditorCompleted(object sender, EventArgs e) {
            var args = new CompletedEventArgs(ClearEditorTextOnCompletion);
            Completed?.Invoke(this, args);
            if(args.ClearEditorText)
                InnerEditor.Text = "";
        }
        void OnInnerEditorTextChanged(object sender, EventArgs e) {
            // Keeps EditorText in step with what the user typed, which also raises the property
            // change for EditorText.
            EditorText = InnerEditor.Text;
        }
    }
}
