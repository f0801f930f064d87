using Xamarin.Forms;

namespace DevExpress.Utils {
    /// <summary>
    /// Colours the controls use as defaults. Default is the "not set, take the theme's" marker;
    /// NullColor is a second marker that no theme or user colour can equal (its components lie
    /// outside 0..1), so a renderer can tell "never set" apart from every real colour.
    /// </summary>
    public static class DXColor {
        public static readonly Color Default = Color.Default;
        public static readonly Color NullColor = new Color(-2d, -2d, -2d, -2d);
        public static readonly Color Transparent = Color.Transparent;
        public static readonly Color White = Color.White;
        public static readonly Color Black = Color.Black;
        public static readonly Color LightGray = Color.LightGray;
    }
}
