/*
 * Shows a product's toppings in a list whose height is fitted to its rows, with an optional
 * quantity panel and padding. The constructor builds a ToppingViewModel for the product, loads the
 * given toppings into it, sizes the list, and only then sets the binding context. Returning is
 * passed on to the parent view, saving does nothing, and disposing releases the view model.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToppingView : ContentView, IContentPage, IDisposable
    {
        /// <summary>
        /// May be null; OnReturnAsync then just completes.
        /// </summary>
        private readonly BaseView parent;

        public ToppingView(ProductDto product, BaseView parent, Dictionary<int, decimal> toppings, bool showQuantity = false)
        {
            this.parent = parent;

            InitializeComponent();

            productPanel.IsVisible = showQuantity;
            rootPanel.Padding = showQuantity ? 10 : 0;
            rootPanel.Spacing = showQuantity ? 10 : 0;

            // LoadData must run before DataLoaded, which reads the item count to size the list.
            ViewModel = new ToppingViewModel(product);
            ViewModel.LoadData(toppings);
            DataLoaded();

            BindingContext = ViewModel;
        }

        public ToppingViewModel ViewModel { get; private set; }

        public BaseViewModel BaseViewModel => ViewModel;

        private void DataLoaded()
        {
            if (ViewModel.Items.Count == 0)
            {
                grdProduct.HeightRequest = 0;
            }
            else
            {
                // For example, 3 items with a RowHeight of 40 give 3 * 40 + 20 = 140.
                grdProduct.HeightRequest = (ViewModel.Items.Count) * grdProduct.RowHeight + 20;
            }

            this.ForceLayout();
        }

        public Task OnReturnAsync()
        {
            if (parent?.OnReturnAsync != null)
            {
                return parent.OnReturnAsync();
            }
            return Task.CompletedTask;
        }

        public Task OnSaveAsync()
        {
            return Task.CompletedTask;
        }

        public void Dispose()
        {
            ViewModel?.Dispose();
            // Clearing the reference makes a second Dispose call do nothing.
            ViewModel = null;
        }

        private void grdProduct_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null below raises this event again with a null item, and
            // this return stops that second pass.
            if (e.SelectedItem == null)
            {
                return;
            }
            (sender as ListView).SelectedItem = null;
        }
    }
}
