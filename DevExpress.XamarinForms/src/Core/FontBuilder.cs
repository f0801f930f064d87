using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core {
    /// <summary>
    /// Builds a Forms font from an editor's font properties. No family, no attributes and no size
    /// give Font.Default, so a renderer can tell an unset font from a set one.
    /// </summary>
    public static class FontBuilder {
        public static Font CreateFont(this FontAttributes attributes, string family, double size) {
            if(attributes == FontAttributes.None && string.IsNullOrEmpty(family) && size <= 0)
                return Font.Default;
            Font font = size > 0 ? Font.OfSize(family, size) : Font.OfSize(family, Font.Default.FontSize);
            return font.WithAttributes(attributes);
        }
    }
}
