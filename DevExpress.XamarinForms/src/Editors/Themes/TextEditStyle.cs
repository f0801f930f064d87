/*
 * Style object for a text editor that holds default affix appearance values: color, disabled
 * color, indent and font size, each as a bindable property. Each Actual getter decides which value
 * is used, preferring a value set directly on the owning editor and falling back to the style's
 * own value otherwise. The owning editor is read through a typed accessor that casts the base
 * owner once and reuses it.
 */
using DevExpress.XamarinForms.Core.Internal;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public class TextEditStyle : TextEditBaseStyle {
        /// <summary>
        /// Registrar from which the bindable properties below are built, each from a lambda naming
        /// its matching CLR property.
        /// </summary>
        static readonly BindableRegistrar<TextEditStyle> registrar = BindableRegistrar.New<TextEditStyle>();

        public static readonly BindableProperty AffixColorProperty = registrar.Create<Color>(it => it.AffixColor).AsProperty();
        public static readonly BindableProperty DisabledAffixColorProperty = registrar.Create<Color>(it => it.DisabledAffixColor).AsProperty();
        public static readonly BindableProperty AffixIndentProperty = registrar.Create<double>(it => it.AffixIndent).AsProperty();
        public static readonly BindableProperty AffixFontSizeProperty = registrar.Create<double>(it => it.AffixFontSize).AsProperty();

        TextEdit ownerEdit;
        public TextEditStyle(TextEdit ownerEdit) : base(ownerEdit) {
        }

        public Color AffixColor { get { return (Color)GetValue(AffixColorProperty); } set { SetValue(AffixColorProperty, value); } }
        public Color DisabledAffixColor { get { return (Color)GetValue(DisabledAffixColorProperty); } set { SetValue(DisabledAffixColorProperty, value); } }
        public double AffixIndent { get { return (double)GetValue(AffixIndentProperty); } set { SetValue(AffixIndentProperty, value); } }
        /// <summary>
        /// Lets XAML give named font sizes as well as plain numbers.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double AffixFontSize { get { return (double)GetValue(AffixFontSizeProperty); } set { SetValue(AffixFontSizeProperty, value); } }
        /// <summary>
        /// Example: if the editor's AffixColor was assigned locally, even to its default, that
        /// value wins; if it was never set, the style's AffixColor is returned.
        /// </summary>
        public Color ActualAffixColor { get { return OwnerEdit.IsSet(TextEdit.AffixColorProperty) ? OwnerEdit.AffixColor : AffixColor; } }
        public Color ActualDisabledAffixColor { get { return OwnerEdit.IsSet(TextEdit.DisabledAffixColorProperty) ? OwnerEdit.DisabledAffixColor : DisabledAffixColor; } }
        public double ActualAffixIndent { get { return OwnerEdit.IsSet(TextEdit.AffixIndentProperty) ? OwnerEdit.AffixIndent : AffixIndent; } }
        public double ActualAffixFontSize { get { return OwnerEdit.IsSet(TextEdit.AffixFontSizeProperty) ? OwnerEdit.AffixFontSize : AffixFontSize; } }
        /// <summary>
        /// The constructor leaves the field unassigned, so the first read casts the base owner and
        /// stores it for later reads.
        /// </summary>
        protected TextEdit OwnerEdit { get { return ownerEdit ?? (ownerEdit = (TextEdit)base.OwnerEdit); } }
    }
}
