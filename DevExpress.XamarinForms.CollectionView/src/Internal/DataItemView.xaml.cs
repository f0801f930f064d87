/*
 * Code-behind that builds this item view from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    public partial class DataItemView : RotatableItemView {
        public DataItemView() {
            // Must run first, because XAML-named fields stay null until it completes.
            InitializeComponent();
        }
    }
}
