using DevExpress.XamarinForms.Core.Themes;

namespace DevExpress.XamarinForms.Core {
    /// <summary>
    /// One-time core setup shared by the collection view and the editors: the theme name starts
    /// as Light unless the app chose one before.
    /// </summary>
    public static class Initializer {
        static bool initialized;
        public static void Init() {
            if(initialized)
                return;
            initialized = true;
            if(string.IsNullOrEmpty(ThemeManager.ThemeName))
                ThemeManager.ThemeName = ThemeManager.LightThemeName;
        }
    }
}
