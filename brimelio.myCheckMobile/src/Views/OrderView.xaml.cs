/*
 * Hosts the order screen for one table inside a parent BaseView, with a three-tab bar (menu,
 * order, receipt) that highlights the chosen tab and asks the view model to show the matching
 * child, which the view model hands back through ChangeChild. The constructor routes the parent's
 * return and OK hooks to OnReturnAsync and OnOk, and the view model's force-close and
 * new-product-count callbacks back into this view. Saving, the unsaved-changes prompt and forced
 * closing all end in Close, which notifies the view model, broadcasts an area refresh and pops the
 * modal. After Dispose the view model is null, so OnOk returns early and tab commands are skipped.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderView : ContentView, IContentPage, IDisposable
    {
        /// <summary>
        /// Values double as the selectedButton marker; storing them as short leaves -1 free to mean
        /// no tab selected.
        /// </summary>
        public enum Controls : short
        {
            btnMenu,
            grdOrder,
            btnReceipt
        }

        public OrderViewModel viewModel { get; private set; }
        public BaseView BaseViewParent { get; set; }
        public BaseViewModel BaseViewModel => viewModel;

        /// <summary>
        /// Last view type passed to ChangeChild; null until the first call, so the first child is
        /// always placed.
        /// </summary>
        private OrderViewModel.ViewType? currentView = null;
        /// <summary>
        /// Starts at -1 so the first click on any tab passes the already-selected check.
        /// </summary>
        private short selectedButton = -1;

        public OrderView(TableVisualModel selectedTable, AreaDto area, BaseView parent)
        {
            InitializeComponent();
            viewModel = new OrderViewModel(this, selectedTable, area, parent);
            // A forced close uses Close(true), so the audit session bill is closed as well.
            viewModel.ForceCloseAsync = () => Close(true);
            viewModel.OnNewProductCountChanged = NewProductCountChanged;

            BaseViewParent = parent;
            BaseViewParent.OnReturnAsync = () => OnReturnAsync();
            BaseViewParent.OnOkAsync = () => OnOk();
            BaseViewParent.Appearing += Parent_Appearing;
            // Each tap passes withCommand true, so the tab is highlighted and the view model is
            // asked to switch its child.
            grdOrder.GestureRecognizers.Add(new TapGestureRecognizer()
                { Command = viewModel.XAsyncCommand(() => orderClicked(true)) });
            btnMenu.GestureRecognizers.Add(new TapGestureRecognizer()
                { Command = viewModel.XAsyncCommand(() => productsClicked(true)) });
            btnReceipt.GestureRecognizers.Add(new TapGestureRecognizer
                { Command = viewModel.XAsyncCommand(() => billClicked(true)) });
        }

        /// <summary>
        /// Maps the view model's save result to a way of closing; withRetry is only true when the
        /// operator picks SaveTransaction in the conflict dialog, which calls this method again.
        /// </summary>
        private async Task OnOk(bool withRetry = false)
        {
            if (viewModel is null)
            {
                return;
            }
            switch (await viewModel.Save(withRetry))
            {
                case OrderViewModel.SaveResultEnum.NoWithRetry:
                {
                    // Another operator changed the transaction: CancelTransaction closes,
                    // SaveTransaction retries the save, and ChangeTransaction leaves the screen
                    // open.
                    await OrderViewModel.ShowTransactionChangedByOtherOperatorAction(async (res) =>
                    {
                        switch (res)
                        {
                            case OrderViewModel.TransactionChangeDialogResult.CancelTransaction:
                                await Close();
                                break;
                            case OrderViewModel.TransactionChangeDialogResult.SaveTransaction:
                                await OnOk(true);
                                break;
                            case OrderViewModel.TransactionChangeDialogResult.ChangeTransaction:
                                break;
                        }
                    });
                    break;
                }
                case OrderViewModel.SaveResultEnum.Yes:
                    // Only a successful save passes false, telling OnClose not to close the audit
                    // session bill; every other close uses the default true.
                    await Close(false);
                    break;
                case OrderViewModel.SaveResultEnum.NothingToSave:
                    await Close();
                    break;
                case OrderViewModel.SaveResultEnum.NoWithMessage:
                    await Close();
                    break;
            }
        }

        /// <summary>
        /// The badge shows only when the count is positive and the order tab is visible; for
        /// example 3 shows "3", while 0 or a hidden order tab clears the text and hides the badge.
        /// </summary>
        private void NewProductCountChanged(int count)
        {
            Static.ExecuteSafe(() =>
            {
                if (count > 0 && grdOrder.IsVisible)
                {
                    lblNewOrderCount.Text = count.ToString();
                    grdNewOrderCount.IsVisible = true;
                }
                else
                {
                    lblNewOrderCount.Text = "";
                    grdNewOrderCount.IsVisible = false;
                }
            });
        }

        /// <summary>
        /// Returns early when the tab is already selected, so repeated taps do not re-run the
        /// command; the visual change is queued on the main thread without waiting, while the
        /// command runs at once.
        /// </summary>
        private void productsClicked(bool withCommand)
        {
            if (selectedButton == (short)Controls.btnMenu)
            {
                return;
            }

            selectedButton = (short)Controls.btnMenu;
            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                imgMenu.Source = ImageSource.FromFile("menu_selected.png");
                lblMenu.TextColor = (Color)Application.Current.Resources["mainColor"];

                imgOrder.Source = ImageSource.FromFile("order_normal.png");
                lblOrder.TextColor = Color.Black;

                imgReceipt.Source = ImageSource.FromFile("receipt_normal.png");
                lblReceipt.TextColor = Color.Black;

                return Task.CompletedTask;
            });
            if (withCommand)
            {
                // Unlike the other two tabs, the product view command receives the parent view as
                // its parameter.
                viewModel?.ShowProductView.Execute(BaseViewParent);
            }
        }

        private void orderClicked(bool withCommand)
        {
            if (selectedButton == (short)Controls.grdOrder)
            {
                return;
            }

            selectedButton = (short)Controls.grdOrder;
            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                imgMenu.Source = ImageSource.FromFile("menu_normal.png");
                lblMenu.TextColor = Color.Black;

                imgOrder.Source = ImageSource.FromFile("order_selected.png");
                lblOrder.TextColor = (Color)Application.Current.Resources["mainColor"];

                imgReceipt.Source = ImageSource.FromFile("receipt_normal.png");
                lblReceipt.TextColor = Color.Black;

                return Task.CompletedTask;
            });
            if (withCommand)
            {
                // The order tab runs ShowOrderProductViewNew, while the receipt tab runs
                // ShowOrderProductView.
                viewModel?.ShowOrderProductViewNew.Execute(null);
            }
        }

        private void billClicked(bool withCommand)
        {
            if (selectedButton == (short)Controls.btnReceipt)
            {
                return;
            }

            selectedButton = (short)Controls.btnReceipt;
            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                imgMenu.Source = ImageSource.FromFile("menu_normal.png");
                lblMenu.TextColor = Color.Black;

                imgOrder.Source = ImageSource.FromFile("order_normal.png");
                lblOrder.TextColor = Color.Black;

                imgReceipt.Source = ImageSource.FromFile("receipt_selected.png");
                lblReceipt.TextColor = (Color)Application.Current.Resources["mainColor"];

                return Task.CompletedTask;
            });
            if (withCommand)
            {
                viewModel?.ShowOrderProductView.Execute(null);
            }
        }

        /// <summary>
        /// Updates only the highlight (withCommand false), so callers can sync the tab bar without
        /// re-running a view model command; the same already-selected early return applies.
        /// </summary>
        public void SetSelectedButton(Controls control)
        {
            switch (control)
            {
                case Controls.btnReceipt:
                    billClicked(false);
                    break;
                case Controls.btnMenu:
                    productsClicked(false);
                    break;
                case Controls.grdOrder:
                    orderClicked(false);
                    break;
            }
        }

        /// <summary>
        /// Tapping the new-product badge behaves like tapping the order tab.
        /// </summary>
        private void btnNewOrderCount_Clicked(object sender, EventArgs e)
        {
            orderClicked(true);
        }

        /// <summary>
        /// Detaches from the parent's Appearing event and releases the view model; the parent's
        /// return and OK hooks still point here, so the null checks in OnOk and the tab handlers
        /// matter.
        /// </summary>
        public void Dispose()
        {
            if (BaseViewParent != null)
            {
                BaseViewParent.Appearing -= Parent_Appearing;
            }

            viewModel?.Dispose();
            viewModel = null;
        }

        private void Parent_Appearing(object sender, EventArgs e)
        {
            Static.ExecuteSafe(() =>
            {
                // Unsubscribes first, so this handler runs only on the first Appearing.
                BaseViewParent.Appearing -= Parent_Appearing;
                if (viewModel != null && viewModel.ActiveViewType == OrderViewModel.ViewType.Menu)
                {
                    // The product view is shown here, and SetSelectedButton then only fixes the
                    // highlight, so the command is not executed twice.
                    viewModel.ShowProductView.Execute(BaseViewParent);
                    SetSelectedButton(Controls.btnMenu);
                }
            });
        }

        public async Task OnReturnAsync()
        {
            if (viewModel != null)
            {
                // Any product marked IsNew counts as unsaved: Yes saves through OnOk, No closes
                // without saving, and Cancel keeps the screen open.
                if (viewModel.OrderProductList.Any(x => x.IsNew))
                {
                    switch (await MessageBox.ShowActionYesNoCancel(Translator.GetTranslation("UnsavedBill")))
                    {
                        case DialogResult.Yes:
                            await OnOk();
                            break;
                        case DialogResult.No:
                            await Close();
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                    // Returning here keeps the unsaved case from falling through to the
                    // unconditional Close below.
                    return;
                }
            }

            await Close();
        }

        private async Task Close(bool closeAuditSessionBill = true)
        {
            // Clears the shared topping clipboard so it does not carry over past this order
            // screen.
            Static.ClipboardToppingList = null;
            if (viewModel != null)
            {
                viewModel.OnClose(closeAuditSessionBill);
                // The refresh is sent with the view model as sender before the modal is popped.
                MessagingCenter.Send(viewModel, AreaNotificationType.Refresh.ToString());
            }

            // The animation flag is the inverse of the compatibility mode setting.
            await App.Navigation.PopModalAsyncExtension(typeof(BaseView),
                !Settings.IsCompatibilityModeSettings);

            // Runs after the pop; relies on BaseViewParent being set, as the constructor does.
            BaseViewParent.OnClose?.Invoke();
        }

        /// <summary>
        /// A repeated view type is ignored; currentView is updated at once, before the queued grid
        /// change runs.
        /// </summary>
        public void ChangeChild(ContentView view, OrderViewModel.ViewType viewType)
        {
            if (currentView.HasValue && currentView.Value == viewType)
                return;

            currentView = viewType;

            Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                // Child 0 of rootGrid stays in place and child 1 is the swappable slot, so the old
                // child is removed before the new one is added.
                if (rootGrid.Children.Count > 1)
                {
                    rootGrid.Children.RemoveAt(1);
                }
                // A null view just clears the slot.
                if (view is null)
                    return Task.CompletedTask;

                Grid.SetRow(view, 0);
                rootGrid.Children.Add(view);

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Does nothing; saving goes through OnOk via the parent's OK hook.
        /// </summary>
        public Task OnSaveAsync()
        {
            return Task.CompletedTask;
        }

    }
}
