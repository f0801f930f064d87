/*
 * Defines a XAML-backed drop-down item view whose base class holds an appearance context and an
 * internal item formatter.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Internal.Views {
    public partial class DropDownItemView : DropDownItemViewBase {
        public DropDownItemView() {
            // Builds the layout declared in the view's XAML markup.
            InitializeComponent();
        }
    }

    public class DropDownItemViewBase : ContentView {
        public DropDownItemsAppearanceContext Appearance { get; set; }
        internal ItemFormatter ItemFormatter { get; set; }
    }
}
