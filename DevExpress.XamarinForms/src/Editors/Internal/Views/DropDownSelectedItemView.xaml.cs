/*
 * Code-behind for the selected-item drop-down view, whose constructor loads its XAML-defined
 * content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Internal.Views {
	public partial class DropDownSelectedItemView : DropDownItemViewBase {
		public DropDownSelectedItemView() {
			InitializeComponent();
		}
	}
}
