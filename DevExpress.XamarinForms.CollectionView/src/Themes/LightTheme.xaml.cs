/*
 * Resource dictionary for the light theme whose entries come from its compiled XAML, loaded when
 * InitializeComponent runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.CollectionView.Themes;

namespace DevExpress.XamarinForms.CollectionView.Themes {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LightTheme : ResourceDictionary {
        public LightTheme() {
            InitializeComponent();
        }
    }
}
