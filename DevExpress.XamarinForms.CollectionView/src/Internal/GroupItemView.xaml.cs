/*
 * Code-behind for a XAML-defined view that derives from RotatableItemView.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    public partial class GroupItemView : RotatableItemView {
        public GroupItemView() {
            // Loads the paired XAML; named child elements stay null until this runs.
            InitializeComponent();
        }
    }
}
