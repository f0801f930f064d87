namespace DevExpress.XamarinForms.CollectionView.Themes {
    using Xamarin.Forms;

    [Xamarin.Forms.Xaml.XamlFilePathAttribute("Themes/UIThemeCore.xaml")]
    public partial class UIThemeCore :ResourceDictionary {
        public UIThemeCore() {
            // Loads UIThemeCore.xaml; skipping this leaves the dictionary without styles.
            InitializeComponent();
        }
    }
}
