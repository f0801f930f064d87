using Xamarin.Forms;

namespace DevExpress.Utils {
    /// <summary>
    /// Colours the controls use as defaults. Default is the "not set, take the theme's" marker;
    /// NullColor is a second marker: a fully transparent colour with components no theme or app
    /// writes (Forms colours cannot leave 0..1), so it stays apart from Default and real colours.
    /// </summary>
    public static class DXColor {
        public static readonly Color Default = Color.Default;
        public static readonly Color NullColor = new Color(0.0001, 0.0002, 0.0003, 0);
        public static readonly Color Transparent = Color.Transparent;
        public static readonly Color White = Color.White;
        public static readonly Color Black = Color.Black;
        public static readonly Color LightGray = Color.LightGray;
    }
}
