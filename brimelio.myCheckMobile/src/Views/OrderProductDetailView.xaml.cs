/*
 * Shows one order line's product so its preparation and toppings can be edited, with a two-segment
 * menu that switches between a preparation panel and a toppings panel. The constructor keeps a
 * clone of the original product, builds the view model and starts its data load; the view binds to
 * the view model only when the load callback has sized the ingredient and preparation lists. The
 * toppings panel is built on first use. Save and return are passed on to the parent view, and
 * validation of the toppings is available to callers.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    public partial class OrderProductDetailView : ContentView, IContentPage, IDisposable
    {
        private readonly BaseView parent;
        /// <summary>
        /// A clone taken in the constructor, so the toppings panel and the view model work on a
        /// copy and the caller's instance is left unchanged.
        /// </summary>
        private readonly ProductDto originalProduct;
        private readonly ProductDto product;

        public OrderProductDetailViewModel ViewModel { get; set; }

        public BaseViewModel BaseViewModel => ViewModel;

        public ToppingView ToppingView { get; private set; }

        public OrderProductDetailView(ProductDto product, string customMessage, ProductDto originalProduct, bool loadDefaults, string title, BaseView parent, short selectedChair, bool showChair, TableVisualModel table, int? orderCourseBaseId = null, Func<decimal?, string> extraValidation = null)
        {
            this.originalProduct = originalProduct.Clone();
            this.product = product;
            this.parent = parent;
            InitializeComponent();

            // The view model has to exist before the segment menu is set up below, because opening
            // the toppings segment builds a topping view on the same product.
            LoadViewModel(product, customMessage, loadDefaults, title, selectedChair, showChair, table, orderCourseBaseId, extraValidation);
            btnSelectChair.IsVisible = showChair;
            lblSelectChair.IsEnabled = showChair;

            initSegmentMenu();
            if (Settings.IsCompatibilityModeSettings)
            {
                stkToppingContent.VerticalOptions = LayoutOptions.FillAndExpand;
            }
            else
            {
                // In Xamarin.Forms, -1 clears any requested height, so the panel sizes to its
                // content instead of stretching.
                stkToppingContent.HeightRequest = -1;
            }
        }

        private void LoadViewModel(ProductDto product, string customMessage, bool loadDefaults, string title, short selectedChair, bool showChair, TableVisualModel table, int? orderCourseBaseId, Func<decimal?, string> extraValidation)
        {
            ViewModel = new OrderProductDetailViewModel(product, customMessage, originalProduct, loadDefaults, title, selectedChair, orderCourseBaseId, table)
            {
                ExtraValidation = extraValidation
            };
            if (!showChair)
            {
                // With no chair choice shown, the quantity is fixed at one.
                ViewModel.Quantity = 1;
            }

            // Runs when the data load finishes, which may be off the UI thread, so all control
            // changes are marshalled to the main thread.
            ViewModel.IngredientUsageLoaded = () =>
            {
                Static.BeginInvokeOnMainThreadSafeAsync(() =>
                {
                    if (ViewModel.RecipeIngredients.Count > 0)
                    {
                        // A list view inside a scrolling page does not size itself, so the height
                        // is computed: for example, 3 rows with a RowHeight of 40 give 3 * 40 + 20
                        // = 140. Empty lists stay hidden.
                        lvwRecipeIngredients.HeightRequest = ViewModel.RecipeIngredients.Count * lvwRecipeIngredients.RowHeight + 20;
                        stkRecipeIngredients.IsVisible = true;
                    }
                    if (ViewModel.ExtraIngredients.Count > 0)
                    {
                        lvwExtraIngredients.HeightRequest = ViewModel.ExtraIngredients.Count * lvwExtraIngredients.RowHeight + 20;
                        stkExtraIngredients.IsVisible = true;
                    }
                    if (ViewModel.PreparationMethodsList.Count > 0)
                    {
                        lvwPreparation.HeightRequest = ViewModel.PreparationMethodsList.Count * lvwPreparation.RowHeight + 20;
                        stkPreparationMethods.IsVisible = true;
                    }
                    // BindingContext is set only after the data has loaded, so the page does not
                    // show empty bindings first.
                    this.BindingContext = ViewModel; //Resolves View flash.
                    return Task.CompletedTask;
                });
            };
            // Called after the callback is assigned, so a load that finishes at once still reaches
            // it.
            ViewModel.LoadData();
        }

        public virtual void Dispose()
        {
            // The binding is detached first so that no binding reads from the view model after it
            // is disposed.
            BindingContext = null;
            ViewModel?.Dispose();
            this.ToppingView?.Dispose();
            this.ToppingView = null;
        }

        public Task OnReturnAsync()
        {
            // Returns a completed task when there is no parent or the parent has no handler.
            if (null != parent?.OnReturnAsync)
                return parent.OnReturnAsync();
            return Task.CompletedTask;
        }

        public Task OnSaveAsync()
        {
            if (null != parent?.OnOkAsync)
                return parent.OnOkAsync();
            return Task.CompletedTask;
        }

        private void initSegmentMenu()
        {
            btnGroup.Items = new List<string> { Translator.GetTranslation("PreparationLabel"), Translator.GetTranslation("ToppingsLabel") };
            // The toppings segment opens first when the product has any toppings. Otherwise the
            // preparation segment opens.
            if (ToppingViewModel.GetToppings(originalProduct ?? product).Count() > 0)
                SetSelectedSegment(1);
            else
                SetSelectedSegment(0);
        }

        private void SetSelectedSegment(int segmentIndex)
        {
            // The index is written only when it differs, so the control is not updated again for
            // the value it already holds.
            if (btnGroup.SelectedIndex != segmentIndex)
            {
                btnGroup.SelectedIndex = segmentIndex;
            }
            switch (segmentIndex)
            {
                case 0:
                    stkPreparationContent.IsVisible = true;
                    stkPreparationContent.ForceLayout();
                    stkToppingContent.IsVisible = false;
                    break;
                case 1:
                    // The topping view is created once, on the first switch to this segment, and
                    // is then reused and later disposed with this view.
                    if (this.ToppingView == null)
                    {
                        this.ToppingView = new ToppingView(originalProduct, null, null, false);
                        stkToppingContent.Children.Add(this.ToppingView);
                    }

                    stkPreparationContent.IsVisible = false;
                    stkToppingContent.IsVisible = true;
                    stkToppingContent.ForceLayout();
                    break;
            }
        }

        public bool ValidateSatellites()
        {
            bool res = false;
            // If the toppings segment was never opened, there is nothing to check and validation
            // passes. A topping view without a view model fails.
            if (this.ToppingView == null)
                return true;

            if (this.ToppingView != null && this.ToppingView.ViewModel != null)
            {
                if (this.ToppingView.ViewModel.ValidateSchema())
                    res = true;
            }
            return res;
        }

        /// <summary>
        /// The preparation chosen on this screen, as an order line carries it.
        /// </summary>
        public OrderPreparationExtensionDto Preparation => new OrderPreparationExtensionDto
        {
            AdditionalIngredients = ViewModel.Product.AdditionalIngredients,
            RecipeIngredients = ViewModel.Product.RecipeIngredients,
            PreparationMethods = ViewModel.Product.PreparationMethods,
            CustomMessage = ViewModel.CustomPreparation
        };

        private async void btnOk_Clicked(object sender, EventArgs e)
        {
            if (null != ViewModel)
            {
                // The save is passed through the view model's ExecuteAsync rather than called
                // directly. Because this is an async void event handler, exceptions are not
                // returned to any caller.
                await ViewModel.ExecuteAsync<object>((_) => OnSaveAsync(), null, true);
            }
        }

        private void lvw_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return; // has been set to null, do not 'process' tapped event
            (sender as ListView).SelectedItem = null;
        }
    }
}
