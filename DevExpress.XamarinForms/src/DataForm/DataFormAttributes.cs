/*
 * Attribute classes that choose, per property of an edited object, which editor the data form
 * builds and with which settings. Every public setter stores its value through Store, which
 * records the property name, so a reader can ask IsSet and apply only the values written in the
 * attribute, leaving the editor's own defaults for the rest. Keyboard and colour settings are kept
 * as the strings written and parsed only when their internal Value properties are read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Base of the attributes that choose and set up a property's editor. Each setter records its
    /// name, so IsSet tells an assigned value from a default one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class DataFormEditorAttributeBase : Attribute {
        /// <summary>
        /// The set belongs to each attribute instance. A property written twice is recorded once,
        /// and writing a default value such as 0 or false still counts as set.
        /// </summary>
        readonly HashSet<string> setProperties = new HashSet<string>();
        internal bool IsSet(string propertyName) { return setProperties.Contains(propertyName); }
        /// <summary>
        /// CallerMemberName supplies the calling property's name; for example, the Placeholder
        /// setter records "Placeholder". IsSet must be asked with that exact name.
        /// </summary>
        protected T Store<T>(ref T field, T value, [CallerMemberName] string propertyName = null) {
            setProperties.Add(propertyName);
            // The assigned value is returned, but the setters ignore it.
            return field = value;
        }
    }

    public abstract class DataFormTextEditorAttributeBase : DataFormEditorAttributeBase {
        string inplaceLabelText, placeholder, keyboard;
        bool isInplaceLabelFloating, isReadOnly;
        ReturnType returnType;
        Editors.CharacterCasing characterCasing;
        Editors.IconVisibility clearIconVisibility;
        public string InplaceLabelText { get => inplaceLabelText; set => Store(ref inplaceLabelText, value); }
        public bool IsInplaceLabelFloating { get => isInplaceLabelFloating; set => Store(ref isInplaceLabelFloating, value); }
        public string Placeholder { get => placeholder; set => Store(ref placeholder, value); }
        /// <summary>A keyboard name as XAML writes it ("Numeric", "Email", …).</summary>
        public string Keyboard { get => keyboard; set => Store(ref keyboard, value); }
        /// <summary>
        /// A new converter parses the string on every read and nothing is cached. The field is only
        /// meaningful when IsSet(nameof(Keyboard)) is true.
        /// </summary>
        internal Xamarin.Forms.Keyboard KeyboardValue { get { return (Xamarin.Forms.Keyboard)new KeyboardTypeConverter().ConvertFromInvariantString(keyboard); } }
        public ReturnType ReturnType { get => returnType; set => Store(ref returnType, value); }
        public Editors.CharacterCasing CharacterCasing { get => characterCasing; set => Store(ref characterCasing, value); }
        public bool IsReadOnly { get => isReadOnly; set => Store(ref isReadOnly, value); }
        public Editors.IconVisibility ClearIconVisibility { get => clearIconVisibility; set => Store(ref clearIconVisibility, value); }
    }

    public abstract class DataFormTextEditorWithAffixAttributeBase : DataFormTextEditorAttributeBase {
        string prefix, suffix;
        public string Prefix { get => prefix; set => Store(ref prefix, value); }
        public string Suffix { get => suffix; set => Store(ref suffix, value); }
    }

    /// <summary>
    /// Adds display format, autofill and character limit settings to the text and affix settings of
    /// its bases.
    /// </summary>
    public class DataFormTextEditorAttribute : DataFormTextEditorWithAffixAttributeBase {
        Editors.AutofillContentType autofillContentType;
        string displayFormat;
        int maxCharacterCount;
        Editors.OverflowMode maxCharacterCountOverflowMode;
        public Editors.AutofillContentType AutofillContentType { get => autofillContentType; set => Store(ref autofillContentType, value); }
        public string DisplayFormat { get => displayFormat; set => Store(ref displayFormat, value); }
        /// <summary>
        /// The field defaults to 0; IsSet tells an explicit 0 from an unset limit.
        /// </summary>
        public int MaxCharacterCount { get => maxCharacterCount; set => Store(ref maxCharacterCount, value); }
        public Editors.OverflowMode MaxCharacterCountOverflowMode { get => maxCharacterCountOverflowMode; set => Store(ref maxCharacterCountOverflowMode, value); }
    }

    /// <summary>
    /// Derives from the text base without the affix layer, so a password editor gets no Prefix,
    /// Suffix or DisplayFormat.
    /// </summary>
    public class DataFormPasswordEditorAttribute : DataFormTextEditorAttributeBase {
        Editors.PasswordAutofillContentType autofillContentType;
        int maxCharacterCount;
        Editors.OverflowMode maxCharacterCountOverflowMode;
        public Editors.PasswordAutofillContentType AutofillContentType { get => autofillContentType; set => Store(ref autofillContentType, value); }
        public int MaxCharacterCount { get => maxCharacterCount; set => Store(ref maxCharacterCount, value); }
        public Editors.OverflowMode MaxCharacterCountOverflowMode { get => maxCharacterCountOverflowMode; set => Store(ref maxCharacterCountOverflowMode, value); }
    }

    /// <summary>
    /// Derives straight from the root base, so none of the text settings apply to a switch.
    /// </summary>
    public class DataFormSwitchEditorAttribute : DataFormEditorAttributeBase {
        LayoutAlignment editorHorizontalAlignment;
        string onColor, thumbColor;
        public LayoutAlignment EditorHorizontalAlignment { get => editorHorizontalAlignment; set => Store(ref editorHorizontalAlignment, value); }
        /// <summary>Colours as XAML writes them ("Red", "#FF0000").</summary>
        public string OnColor { get => onColor; set => Store(ref onColor, value); }
        public string ThumbColor { get => thumbColor; set => Store(ref thumbColor, value); }
        /// <summary>
        /// Like KeyboardValue, this is parsed on every read. Callers should first check IsSet for
        /// the matching string property.
        /// </summary>
        internal Color OnColorValue { get { return (Color)new ColorTypeConverter().ConvertFromInvariantString(onColor); } }
        internal Color ThumbColorValue { get { return (Color)new ColorTypeConverter().ConvertFromInvariantString(thumbColor); } }
    }
}
