using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Editors;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using brimelio.myCheckMobile.Views.OrderView;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.TableView;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using brimelio.myCheckMobile.Resources;
using brimelio.myCheckMobile.Views.Popups;
using brimelio.myCheckMobile.Views.Popups.PaymentsPopup;
using brimelio.myCheckMobile.CustomsRenderer.PanCakeRenderer;
using brimelio.myCheckMobile.ViewModels.BaseViewModels;
using static brimelio.myCheckMobile.Helpers.Static.PrinterHelper;
using brimelio.myCheckMobile.ViewModels.MainPage;
using brimelio.myCheckMobile.Controls;

namespace brimelio.myCheckMobile.ViewModels
{
    public partial class OrderViewModel : BaseViewModel
    {
        #region Bill

        /// <summary>
        /// Loads the bill for the chosen table and shows its ordered items; on any failure or
        /// refusal the selection is closed instead.
        /// </summary>
        private async Task LoadSelectedBill(BillDto bill)
        {
            if (disposedValue || bill == null)
                return;

            try
            {
                var response = await DataService.GetRestaurantTransactionBill(Area.PublicKey, bill.PublicKey, true);
                // The view model may have been disposed while the request was awaited, so nothing
                // further is touched once that happens.
                if (disposedValue)
                    return;

                if (response == null)
                {
                    await SelectionBillClose();
                    return;
                }

                // A guest who has checked out gets a message before the selection closes, unlike a
                // missing or locked bill, which closes silently.
                if (!response.IsUserCheckedIn)
                {
                    await MessageBox.ShowOnCurrentTask(Translator.GetTranslation("UserCheckedOutMessage"));
                    await SelectionBillClose();
                    return;
                }

                // Only the first bill in the response is used; an empty or null list counts as
                // missing.
                currentBill = response.Bills?.FirstOrDefault();
                if (currentBill == null || BillIsLocked)
                {
                    await SelectionBillClose();
                    return;
                }

                // Items are grouped by seat, then kept in their ordered sequence within each seat,
                // e.g. seat 1 items 0,1 before seat 2 item 0.
                OrderProductList = new List<OrderItemDto>(currentBill?.Orders?.OrderBy(x => x.ChairNo).ThenBy(x => x.OrderIndex));
                // An empty bill skips switching to the receipt view but still refreshes the bill
                // view.
                if (orderProductList.Count > 0)
                {
                    ShowOrderProductView.Execute(true);
                    orderView.SetSelectedButton(Views.OrderView.Controls.btnReceipt);
                }

                // Checked again because showing the order view can run while the object is being
                // disposed.
                if (disposedValue)
                    return;

                await ExtensionMethods.PopModalAsyncSafe(App.Navigation);
                await Static.BeginInvokeOnMainThreadAsync<Task>(UpdateBillView);
            }
            catch (Exception ex)
            {
                // Any error is reported and the selection closed, so a half-loaded bill is never
                // left open.
                Static.OnException(ex);
                await SelectionBillClose();
            }
        }

        #endregion

        #region Enums

        public enum ViewType : short
        {
            None,
            Product,
            OrderProduct,
            OrderNewProduct
        }

        public enum SaveResultEnum : short
        {
            InProgress = 1,
            NothingToSave,
            Yes,
            NoWithMessage,
            NoWithError,
            NoWithRetry
        }

        public enum TransactionChangeDialogResult : short
        {
            ChangeTransaction,
            CancelTransaction,
            SaveTransaction
        }

        #endregion
    }
}
