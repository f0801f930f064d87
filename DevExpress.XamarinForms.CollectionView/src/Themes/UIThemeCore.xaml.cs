/*
 * A resource dictionary whose entries come from its paired XAML markup.
 */
namespace DevExpress.XamarinForms.CollectionView.Themes {
    using Xamarin.Forms;

    public partial class UIThemeCore :ResourceDictionary {
        public UIThemeCore() {
            // Without this call the dictionary stays empty of the markup's resources.
            InitializeComponent();
        }
    }
}
