using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Editors.Themes;

namespace DevExpress.XamarinForms.Editors {
    public static class Initializer {
        /// <summary>
        /// Call once after the application is created: runs the core initializer and merges the
        /// editors' theme into the application's resources.
        /// </summary>
        public static void Init() {
            Core.Initializer.Init();
            ThemeLoader<StylesCore>.Instance.LoadTheme();
        }
    }
}
