/*
 * Fills this StylesCore resource dictionary at runtime by loading its XAML through LoadFromXaml.
 */
namespace DevExpress.XamarinForms.Editors.Themes {
    using global::Xamarin.Forms.Xaml;
    
    public partial class StylesCore : Xamarin.Forms.ResourceDictionary {
        private void __InitComponentRuntime() {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml<StylesCore>(this, typeof(StylesCore));
        }
    }
}
