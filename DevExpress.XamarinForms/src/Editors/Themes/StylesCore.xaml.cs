using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class StylesCore : ResourceDictionary {
        /// <summary>Loads StylesCore.xaml: the implicit styles of the editors' style objects.</summary>
        public StylesCore() {
            InitializeComponent();
        }
    }
}
