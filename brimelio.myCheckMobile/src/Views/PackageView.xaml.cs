/*
 * Shows a package product in a Xamarin.Forms view whose bound PackageViewModel is built from the
 * product, chair, table and course id. Data loading starts from the constructor, label taps toggle
 * package items, list selection is cleared at once, return defers to the parent view, and Dispose
 * releases the view model.
 */
using System;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PackageView : ContentView, IContentPage, IDisposable
    {
        public PackageViewModel ViewModel { get; private set; }
        public BaseViewModel BaseViewModel => ViewModel;
        BaseView parent;
        public PackageView(ProductDto product, BaseView parent, short selectedChair, TableVisualModel table, int? orderCourseBaseId)
        {
            this.parent = parent;
            InitializeComponent();
            ViewModel = new PackageViewModel(product, selectedChair, orderCourseBaseId, table);
            BindingContext = ViewModel;
            // LoadData goes through a main-thread helper and is not awaited, so the constructor
            // returns before data arrives.
            Static.BeginInvokeOnMainThreadSafeAsync(() => ViewModel.LoadData());
            if(Settings.IsCompatibilityModeSettings)
            {
                // In compatibility mode the list asks for a fixed height of 150.
                grdProduct.HeightRequest = 150;
                grdProduct.VerticalOptions = LayoutOptions.FillAndExpand;
            }
        }
        private void DataLoaded()
        {
        }
        public Task OnReturnAsync()
        {
            // With no parent or no handler, returning completes at once.
            if (parent?.OnReturnAsync != null)
                return parent.OnReturnAsync();
            return Task.CompletedTask;
        }

        public Task OnSaveAsync()
        {
            return Task.CompletedTask;
        }
        public void Dispose()
        {
            ViewModel?.Dispose();
            // Nulling ViewModel makes a second Dispose harmless and makes BaseViewModel return
            // null.
            ViewModel = null;
        }

        private void Product_Tapped(object sender, EventArgs e)
        {
            // Tapping a label flips IsSelected on its bound item.
            var model = (sender as Label).BindingContext as PackageVisualModel;
            model.IsSelected = !model.IsSelected;
        }

        private void grdProduct_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null fires this event again with null, which this check
            // skips.
            if (e.SelectedItem == null) return;
            (sender as ListView).SelectedItem = null;
            return;

        }
    }
}
