using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.Core.Themes {
    /// <summary>Told when ThemeManager.ThemeName changes.</summary>
    public interface IThemeChangingHandler {
        void OnThemeChanged();
    }

    /// <summary>
    /// Keeps the theme name ("Light" or "Dark"), merges theme dictionaries into the application's
    /// resources, tells the registered handlers about a theme change, and applies a theme's
    /// implicit style to the library's non-visual style objects.
    /// </summary>
    public static class ThemeManager {
        public const string LightThemeName = "Light";
        public const string DarkThemeName = "Dark";
        static string themeName = LightThemeName;
        static readonly List<WeakReference<IThemeChangingHandler>> handlers = new List<WeakReference<IThemeChangingHandler>>();

        public static string ThemeName {
            get { return themeName; }
            set {
                if(themeName == value)
                    return;
                themeName = value;
                foreach(var handler in AliveHandlers())
                    handler.OnThemeChanged();
            }
        }

        public static void AddThemeChangedHandler(IThemeChangingHandler handler) {
            if(handler == null || AliveHandlers().Contains(handler))
                return;
            handlers.Add(new WeakReference<IThemeChangingHandler>(handler));
        }

        static List<IThemeChangingHandler> AliveHandlers() {
            handlers.RemoveAll(r => !r.TryGetTarget(out _));
            return handlers.Select(r => { r.TryGetTarget(out var h); return h; }).Where(h => h != null).ToList();
        }

        /// <summary>
        /// Creates themeType and merges it into Application.Current.Resources, dropping the
        /// dictionary of previousThemeType. Returns the type now loaded (the previous one while no
        /// application exists).
        /// </summary>
        public static Type LoadTheme(Type themeType, Type previousThemeType) {
            var resources = Application.Current?.Resources;
            if(resources == null || themeType == null)
                return previousThemeType;
            var merged = resources.MergedDictionaries;
            if(themeType == previousThemeType && merged.Any(d => d.GetType() == themeType))
                return themeType;
            foreach(var old in merged.Where(d => d.GetType() == previousThemeType || d.GetType() == themeType).ToList())
                merged.Remove(old);
            var theme = (ResourceDictionary)Activator.CreateInstance(themeType);
            merged.Add(theme);
            AttachThemeElements(theme, Application.Current);
            return themeType;
        }

        /// <summary>
        /// Style objects defined in a theme (e.g. a text style shared by item styles) take their
        /// own values from dynamic resources; with the application as parent those resolve, and
        /// follow later resource changes.
        /// </summary>
        static void AttachThemeElements(ResourceDictionary dictionary, Application application) {
            foreach(var value in dictionary.Values.OfType<Element>().Where(e => e.Parent == null))
                value.Parent = application;
            foreach(var inner in dictionary.MergedDictionaries)
                AttachThemeElements(inner, application);
        }

        /// <summary>
        /// Applies the implicit style the loaded theme holds for the object's type (or its nearest
        /// base type that has one): plain values are set, DynamicResource values become dynamic
        /// resources, bindings are bound. Values the caller set explicitly are not overwritten.
        /// </summary>
        public static void Initialize(BindableObject element) {
            if(element == null)
                return;
            var style = FindImplicitStyle(element.GetType());
            if(style != null)
                ApplyStyle(element, style);
        }

        static Style FindImplicitStyle(Type type) {
            var resources = Application.Current?.Resources;
            if(resources == null)
                return null;
            for(var t = type; t != null && t != typeof(BindableObject); t = t.BaseType) {
                if(resources.TryGetValue(t.FullName, out object value) && value is Style style)
                    return style;
            }
            return null;
        }

        static void ApplyStyle(BindableObject element, Style style) {
            if(style.BasedOn != null)
                ApplyStyle(element, style.BasedOn);
            foreach(var setter in style.Setters) {
                if(setter.Property == null || element.IsSet(setter.Property))
                    continue;
                if(setter.Value is DynamicResource dynamicResource && element is Element e)
                    e.SetDynamicResource(setter.Property, dynamicResource.Key);
                else if(setter.Value is BindingBase binding)
                    element.SetBinding(setter.Property, binding);
                else
                    element.SetValue(setter.Property, setter.Value);
            }
        }
    }

    /// <summary>
    /// Loads the theme that sits beside TAnchor ({namespace of TAnchor}.{ThemeName}Theme in
    /// TAnchor's assembly) and loads it again when the theme name changes.
    /// </summary>
    public class ThemeLoader<TAnchor> : IThemeChangingHandler where TAnchor : ResourceDictionary {
        static ThemeLoader<TAnchor> instance;
        Type currentThemeType;
        Application application;

        public static ThemeLoader<TAnchor> Instance {
            get { return instance ?? (instance = new ThemeLoader<TAnchor>()); }
        }
        ThemeLoader() {
            ThemeManager.AddThemeChangedHandler(this);
        }
        public void LoadTheme() {
            var anchor = typeof(TAnchor);
            Type themeType = anchor.Assembly.GetType(anchor.Namespace + "." + ThemeManager.ThemeName + "Theme");
            currentThemeType = ThemeManager.LoadTheme(themeType, Application.Current == application ? currentThemeType : null);
            application = Application.Current;
        }
        void IThemeChangingHandler.OnThemeChanged() {
            LoadTheme();
        }
    }
}
