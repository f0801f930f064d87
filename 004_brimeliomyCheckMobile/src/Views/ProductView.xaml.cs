using DevExpress.XamarinForms.Editors;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace brimelio.myCheckMobile.Views {

    /// <summary>
    /// Editable category item
    /// </summary>
    class CategoryItemCell : Entry {
    }

    /// <summary>
    /// Editable product item
    /// </summary>
    class ProductItemCell : Entry {
        public ProductItemCell() {
            // Events
            Completed += ProductItemCell_Completed;
            TextChanged += ProductItemCell_TextChanged;
            Focused += ProductItemCell_Focused;
            Unfocused += ProductItemCell_Unfocused;
        }

        #region Private
        private void ProductItemCell_Completed(object sender, EventArgs e) {
            if (BindingContext is Product p) {
                MessagingCenter.Send(this, ViewModels.OrderViewModel.EVENT_PRODUCTITEMCELL_COMPLETED, p);
            }
        }

        private void ProductItemCell_TextChanged(object sender, EventArgs e) {
            if (BindingContext is Product p) {
                MessagingCenter.Send(this, ViewModels.OrderViewModel.EVENT_PRODUCTITEMCELL_TEXT_CHANGED, p);
            }
        }

        private void ProductItemCell_Focused(object sender, FocusEventArgs e) {
            if (BindingContext is Product p) {

                // On iOS the whole quantity is selected so typing replaces it; elsewhere the
                // cursor goes to the end with nothing selected.
                if (Device.RuntimePlatform == Device.iOS) {
                    SelectAll();
                } else {
                    CursorPosition = Text.Length;
                    SelectionLength = 0;
                }

                MessagingCenter.Send(this, ViewModels.OrderViewModel.EVENT_PRODUCTITEMCELL_FOCUS, p);
            }
        }

        private void ProductItemCell_Unfocused(object sender, FocusEventArgs e) {
            // A null product is sent on unfocus so listeners can clear the focused item.
            MessagingCenter.Send(this, ViewModels.OrderViewModel.EVENT_PRODUCTITEMCELL_FOCUS, null as Product);
        }
        #endregion
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductView : ContentView, IDisposable {
        OrderViewModel viewModel;

        public ProductView(OrderViewModel viewModel) {
            InitializeComponent();

            this.viewModel = viewModel;

            SetCategoriesColumnCount();

            // Commands
            viewModel.OnProductCategoryEnsureVisible = new Action<int>(c => ScrollTo(c));
            viewModel.OnSearchClear = new Action(() => SearchClear());
            viewModel.OnScrollUp = new Action(() => ScrollTo(0));

            BindingContext = this.viewModel;

            // Column count is recomputed whenever a BaseView reports a size change, so rotation
            // updates the grid.
            MessagingCenter.Subscribe<BaseView>(this, "OnSizeAllocatedChanged", engine => SetCategoriesColumnCount());
        }

        #region Private
        private void btnSearch_Clicked(object sender, EventArgs e) {
            // Focusing must run on the main thread, so the call is marshalled there and not
            // awaited.
            _ = Static.BeginInvokeOnMainThreadSafeAsync(async () => {
                InputText.Focus();
                await Task.CompletedTask;
            });
        }

        private void SetCategoriesColumnCount() {
            IDeviceOrientation i_devOrienation = DependencyService.Get<IDeviceOrientation>();

            // An orientation outside these cases leaves the previous column count in place.
            switch (i_devOrienation.GetOrientation()) {
                case DeviceOrientations.Undefined:
                case DeviceOrientations.Portrait:
                    // Undefined is treated as portrait. Tablets get twice the phone columns in
                    // portrait and half again in landscape.
                    viewModel.CategoriesColumnCount = Device.Idiom == TargetIdiom.Tablet ? 4 : 2;
                    break;
                case DeviceOrientations.Landscape:
                    viewModel.CategoriesColumnCount = Device.Idiom == TargetIdiom.Tablet ? 6 : 4;
                    break;
            }
        }

        private void ScrollTo(int index) {
            Static.ExecuteSafe(() => {
                VisibleItemsCollection.ScrollTo(index);
            });
        }

        private void SearchClear() {
            Static.ExecuteSafe(() => {
                InputText.Text = "";
                InputText.Unfocus();
            });
        }
        #endregion

        #region IDisposable Support
        bool disposedValue = false;

        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    if (viewModel != null) {
                        // This view owns the view model and disposes it along with itself.
                        viewModel.Dispose();
                        viewModel = null;
                    }

                    // The subscription must be removed here or the messaging center keeps calling
                    // into this disposed view.
                    MessagingCenter.Unsubscribe<BaseView>(this, "OnSizeAllocatedChanged");
                }

                disposedValue = true;
            }
        }

        public void Dispose() {
            Dispose(disposing: true);
        }
        #endregion

        private async void Alphabet_Clicked(object sender, EventArgs e) {
            await Static.ExecuteSafeAsync(async () => {
                if (sender is Button button) {
                    string s = (string)button.BindingContext;
                    char c = s.FirstOrDefault();

                    // A button in the enabled alphabet colour jumps through the list; any other
                    // colour turns the letter into quantity input.
                    if (button.BackgroundColor == Settings.ColorAlphabetEnabled) {
                        ScrollToFirstPlaceholder(viewModel.GetFilteredByCategoryPlaceholders(c));
                    } else {
                        if (viewModel.IsEAN8) {
                            // With EAN8 the quantity is asked for first and sent formatted with
                            // the button text as the number format.
                            int i = await DisplayQuantity(button.Text, Sender.TYPE_ALPHABET);
                            await ScanCode.SendSecure(DisplayAlert, GoActiveOrders, i.ToString(button.Text), Sender.TYPE_ALPHABET);
                        } else {
                            // Without EAN8 the letter only becomes the start of the input text, in
                            // the matching input state.
                            viewModel.InputStateKey = Settings.KEY_STATE_xc2e;
                            viewModel.InputText = button.Text;
                        }
                    }
                }
            });
        }

        private void DXCollectionView_SizeChanged(object sender, EventArgs e) {
            DevExpress.XamarinForms.CollectionView.DXCollectionView formsCollectionView = sender as DevExpress.XamarinForms.CollectionView.DXCollectionView;
            // Each column gets an equal share of the collection width plus 2, e.g. width 398 with
            // 4 columns gives 100 per item. CategoriesColumnCount must never be zero here, which
            // holds once SetCategoriesColumnCount has run in the constructor.
            viewModel.ItemListWidth = (formsCollectionView.Width + 2) / viewModel.CategoriesColumnCount;
        }
    }

}
