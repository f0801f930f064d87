/*
 * Holds a Thickness and a CornerRadius built with -1 on every side and corner, as shared static
 * fields.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Internal {
    internal static class DXThickness {
        public static Thickness NullThickness = new Thickness(-1);
    }
    internal static class DXCornerRadius {
        public static CornerRadius NullCornerRadius = new CornerRadius(-1);
    }
}
