/*
 * Resource dictionary filled from its paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class LightTheme : ResourceDictionary {
        public LightTheme() {
            // Without this call, the dictionary stays empty.
            InitializeComponent();
        }
    }
}
