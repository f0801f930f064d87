/*
 * Resource dictionary whose XAML-defined resources are loaded when it is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Themes {
	public partial class DarkTheme : ResourceDictionary {
		public DarkTheme() {
			InitializeComponent();
		}
	}
}
