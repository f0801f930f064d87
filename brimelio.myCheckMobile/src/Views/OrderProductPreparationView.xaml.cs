/*
 * Shows a product's preparation options as a view inside a parent page. The constructor builds the
 * view model, registers a load-complete callback and then starts loading. When loading finishes,
 * the callback runs on the main thread. It sizes and reveals each non-empty list section, then
 * binds the view model. Returning is passed on to the parent page, and disposal unbinds the view
 * model before disposing it.
 */
using System;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.ViewModels;
using brimelio.myCheckMobile.Views;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    public partial class OrderProductPreparationView : ContentView, IContentPage, IDisposable
    {
        BaseView parent;
        public OrderProductPreparationViewModel ViewModel { get; set; }
        public BaseViewModel BaseViewModel { get => ViewModel; }
        public OrderProductPreparationView(Shared.Models.ProductDto product, string customMessage, Shared.Models.ProductDto originalProduct, bool loadDefaults, BaseView parent)
        {
            this.ViewModel = new OrderProductPreparationViewModel(product, customMessage, originalProduct, loadDefaults);
            InitializeComponent();
            this.parent = parent;
            // The callback is assigned before LoadData so it is already in place when loading
            // completes.
            this.ViewModel.IngredientUsageLoaded = () =>
            {
                Static.BeginInvokeOnMainThreadSafeAsync(() =>
                {
                    if (this.ViewModel.RecipeIngredients.Count > 0)
                    {
                        // Each list's height is its row count times its row height, plus 20; for
                        // example, 3 rows of 40 give 140. Sections with no rows stay hidden.
                        this.lvwRecipeIngredients.HeightRequest = (this.ViewModel.RecipeIngredients.Count * this.lvwRecipeIngredients.RowHeight) + 20;
                        this.stkRecipeIngredients.IsVisible = true;
                    }
                    if (this.ViewModel.ExtraIngredients.Count > 0)
                    {
                        this.lvwExtraIngredients.HeightRequest = (this.ViewModel.ExtraIngredients.Count * this.lvwExtraIngredients.RowHeight) + 20;
                        this.stkExtraIngredients.IsVisible = true;
                    }
                    if (this.ViewModel.PreparationMethodsList.Count > 0)
                    {
                        this.lvwPreparation.HeightRequest = (this.ViewModel.PreparationMethodsList.Count * this.lvwPreparation.RowHeight) + 20;
                        this.stkPreparationMethods.IsVisible = true;
                    }
                    // Binding happens only after the sections are sized and shown, so the data
                    // appears with its final layout.
                    this.BindingContext = this.ViewModel;
                    return Task.CompletedTask;
                });
                return;
            };
            this.ViewModel.LoadData();
        }
        public virtual void Dispose()
        {
            // The binding is cleared first so no binding reads the view model after it is
            // disposed.
            this.BindingContext = null;

            this.ViewModel?.Dispose();
        }
        public Task OnReturnAsync()
        {
            // With no parent, or no handler on it, returning just completes at once.
            if (this.parent?.OnReturnAsync != null)
                return this.parent.OnReturnAsync();
            return Task.CompletedTask;
        }
        /// <summary>
        /// Saving has no work here and completes immediately.
        /// </summary>
        public Task OnSaveAsync()
        {
            return Task.CompletedTask;
        }
    }
}
