/*
 * Mirrors an ItemsEditBaseStyle's resolved drop-down colors, font settings and item padding as
 * bindable properties, so drop-down item views can bind to a single object. The constructor copies
 * each of the eight Actual values from the style once. After that, a value changes only when its
 * matching Update method is called, because nothing here listens to the style. Callers must invoke
 * those methods whenever the style changes, and the context keeps the same style reference for its
 * whole life.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Internal {
    public class DropDownItemsAppearanceContext : BindableObject {
        /// <summary>
        /// Registrar that creates each bindable property below from a lambda selecting the matching
        /// CLR property.
        /// </summary>
        static readonly BindableRegistrar<DropDownItemsAppearanceContext> builder = BindableRegistrar.New<DropDownItemsAppearanceContext>();

        /// <summary>
        /// Each field pairs with the CLR property of the same name.
        /// DropDownSelectedItemTemplateWrapper binds to DropDownSelectedItemBackgroundColor by a
        /// string path, so renaming that property breaks the binding.
        /// </summary>
        public static readonly BindableProperty DropDownSelectedItemBackgroundColorProperty = builder.Create(it => it.DropDownSelectedItemBackgroundColor).AsProperty();
        public static readonly BindableProperty DropDownSelectedItemTextColorProperty = builder.Create(it => it.DropDownSelectedItemTextColor).AsProperty();
        public static readonly BindableProperty DropDownItemTextColorProperty = builder.Create(it => it.DropDownItemTextColor).AsProperty();
        public static readonly BindableProperty DropDownBackgroundColorProperty = builder.Create(it => it.DropDownBackgroundColor).AsProperty();
        public static readonly BindableProperty DropDownItemPaddingProperty = builder.Create(it => it.DropDownItemPadding).AsProperty();        
        public static readonly BindableProperty DropDownItemFontSizeProperty = builder.Create(it => it.DropDownItemFontSize).AsProperty();
        public static readonly BindableProperty DropDownItemFontAttributesProperty = builder.Create(it => it.DropDownItemFontAttributes).AsProperty();
        public static readonly BindableProperty DropDownItemFontFamilyProperty = builder.Create(it => it.DropDownItemFontFamily).AsProperty();

        /// <summary>
        /// Seeds every property from the style. The order of these calls does not matter, because
        /// each Update reads and writes one independent value. A null style makes the first call
        /// throw.
        /// </summary>
        public DropDownItemsAppearanceContext(ItemsEditBaseStyle appearance) {
            Appearance = appearance;

            UpdateDropDownSelectedItemTextColor();
            UpdateDropDownSelectedItemBackgroundColor();
            UpdateDropDownItemTextColor();
            UpdateDropDownBackgroundColor();
            UpdateDropDownItemFontSize();
            UpdateDropDownItemPadding();
            UpdateDropDownItemFontAttributes();            
            UpdateDropDownItemFontFamily();
        }
        /// <summary>
        /// Typed wrappers over GetValue and SetValue. SetValue notifies bindings of a changed
        /// value, which is how views pick up the values pushed by the Update methods.
        /// </summary>
        public Color DropDownSelectedItemBackgroundColor {
            get { return (Color)GetValue(DropDownSelectedItemBackgroundColorProperty); }
            set { SetValue(DropDownSelectedItemBackgroundColorProperty, value); }
        }
        public Color DropDownSelectedItemTextColor {
            get { return (Color)GetValue(DropDownSelectedItemTextColorProperty); }
            set { SetValue(DropDownSelectedItemTextColorProperty, value); }
        }
        public Color DropDownItemTextColor {
            get { return (Color)GetValue(DropDownItemTextColorProperty); }
            set { SetValue(DropDownItemTextColorProperty, value); }
        }
        public Color DropDownBackgroundColor {
            get { return (Color)GetValue(DropDownBackgroundColorProperty); }
            set { SetValue(DropDownBackgroundColorProperty, value); }
        }
        public double DropDownItemFontSize {
            get { return (double)GetValue(DropDownItemFontSizeProperty); }
            set { SetValue(DropDownItemFontSizeProperty, value); }
        }
        public Thickness DropDownItemPadding {
            get { return (Thickness)GetValue(DropDownItemPaddingProperty); }
            set { SetValue(DropDownItemPaddingProperty, value); }
        }
        public FontAttributes DropDownItemFontAttributes {
            get { return (FontAttributes)GetValue(DropDownItemFontAttributesProperty); }
            set { SetValue(DropDownItemFontAttributesProperty, value); }
        }
        public string DropDownItemFontFamily {
            get { return (string)GetValue(DropDownItemFontFamilyProperty); }
            set { SetValue(DropDownItemFontFamilyProperty, value); }
        }

        /// <summary>
        /// Style that the values are read from, fixed at construction.
        /// </summary>
        ItemsEditBaseStyle Appearance { get; }
        /// <summary>
        /// Each Update method re-reads one Actual value from the style and assigns it. Calling it
        /// after the style changes refreshes every view bound to that property.
        /// </summary>
        public void UpdateDropDownItemTextColor() {
            DropDownItemTextColor = Appearance.ActualDropDownItemTextColor;
        }
        public void UpdateDropDownSelectedItemBackgroundColor() {
            DropDownSelectedItemBackgroundColor = Appearance.ActualDropDownSelectedItemBackgroundColor;
        }
        public void UpdateDropDownBackgroundColor() {
            DropDownBackgroundColor = Appearance.ActualDropDownBackgroundColor;
        }
        public void UpdateDropDownItemFontSize() {
            DropDownItemFontSize = Appearance.ActualDropDownItemFontSize;
        }
        public void UpdateDropDownItemPadding() {
            DropDownItemPadding = Appearance.ActualDropDownItemPadding;
        }
        public void UpdateDropDownItemFontAttributes() {
            DropDownItemFontAttributes = Appearance.ActualDropDownItemFontAttributes;
        }
        
        /// <summary>
        /// The font family is a string and is passed to views exactly as the style returns it, null
        /// included.
        /// </summary>
        public void UpdateDropDownItemFontFamily() {
            DropDownItemFontFamily = Appearance.ActualDropDownItemFontFamily;
        }
        public void UpdateDropDownSelectedItemTextColor() {
            DropDownSelectedItemTextColor = Appearance.ActualDropDownSelectedItemTextColor;
        }
    }
}
