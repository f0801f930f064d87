/*
 * Lazily created singleton that registers with ThemeManager for theme changes and reloads this
 * assembly's theme dictionary whose type name matches ThemeManager.ThemeName. It remembers the
 * last loaded theme type and the application it was loaded for. The previous type is passed to
 * ThemeManager.LoadTheme only while Application.Current is unchanged, so a new application
 * instance starts without one.
 */
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
using System;
namespace DevExpress.XamarinForms.CollectionView.Themes {
    class ThemeLoader : IThemeChangingHandler {
        static ThemeLoader instance;
        static Application application;
        Type currentThemeType;
        public static ThemeLoader Instance {
            get {
                if(instance == null) {
                    instance = new ThemeLoader();
                }
                return instance;
            }
        }
        ThemeLoader() {
            ThemeManager.AddThemeChangedHandler(this);
        }
        /// <summary>
        /// The type name is built from the theme name, so "Dark" resolves to DarkTheme in this
        /// namespace; any exception is swallowed, leaving currentThemeType and application as they
        /// were.
        /// </summary>
        public void LoadTheme() {
            try {
                Type themeType = Type.GetType("DevExpress.XamarinForms.CollectionView.Themes." + ThemeManager.ThemeName + "Theme");
                currentThemeType = ThemeManager.LoadTheme(themeType, Application.Current == application ? currentThemeType : null);
                application = Application.Current;
            }
            catch {
            }
        }
        void IThemeChangingHandler.OnThemeChanged() {
            LoadTheme();
        }
    }
}
