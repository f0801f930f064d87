/*
 * Lets the user pick a payment method for one bill and records the payment through
 * DataService.SaveBillPayments. LoadData builds the list once: for a bill that already has
 * recorded payments, the methods of those payments; otherwise, the bill's methods that the current
 * user may use. OnPaymentSelected clears earlier card or cash details, then either saves a cash
 * payment at once or calls OnCardSelected, and OnGetCardInfo saves a card payment from
 * CardAuthNumber and CardTransactionNumber. Both save paths clear the selection afterwards, so a
 * new pick is needed before saving again.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace brimelio.myCheckMobile.ViewModels
{
    public class BillPaymentViewModel : BaseViewModel
    {
        private ObservableRangeCollection<PaymentMethodDto> paymentMethodList;
        private PaymentMethodDto selectedPayment;

        private readonly BillDto bill;

        private bool billIsPaid;

        public string CardAuthNumber { get; set; }

        public string CardTransactionNumber { get; set; }

        public ObservableRangeCollection<PaymentMethodDto> PaymentMethodList
        {
            get => paymentMethodList;
            set => SetProperty(ref paymentMethodList, value);
        }

        public Action OnCardSelected { get; set; }

        public Action OnCashSelected { get; set; }

        public Func<bool, Task> OnReturnAsync { get; set; }

        /// <summary>
        /// Unlike PaymentMethodList, this setter and BillIsPaid raise no change notification.
        /// </summary>
        public PaymentMethodDto SelectedPayment
        {
            get => selectedPayment;
            set
            {
                if (selectedPayment == value)
                    return;

                selectedPayment = value;
            }
        }

        public BillPaymentViewModel(ref BillDto bill)
        {
            this.bill = bill;
        }

        public bool BillIsPaid
        {
            get => billIsPaid;
            set
            {
                if (billIsPaid == value)
                    return;

                billIsPaid = value;
            }
        }

        public bool LoadData()
        {
            bool returnResult = true;

            // Returns without rebuilding when the list already exists or there is no bill, so
            // repeated calls keep the first list; every path returns true.
            if (PaymentMethodList != null || bill == null)
                return returnResult;

            if (bill.BillPaymentDetails?.Count() > 0)
            {
                PaymentMethodList = new ObservableRangeCollection<PaymentMethodDto>(bill.BillPaymentDetails.Select(x => x.PaymentMethod));

                BillIsPaid = true;
            }
            else
            {
                // NoPrivilegePayment keys are parsed as integers and matched against PublicId:
                // with keys "2" and "5", methods with PublicId 2 or 5 are hidden. A key that is
                // not a number makes int.Parse throw.
                var paymentList = bill.PaymentMethods.Where(x => !Static.CurrentUser.NoPrivilegePayment.Select(y => int.Parse(y.Key)).Contains(x.PublicId));
                PaymentMethodList = new ObservableRangeCollection<PaymentMethodDto>(paymentList);
            }

            return returnResult;
        }

        public async Task OnPaymentSelected()
        {
            if (selectedPayment is null || billIsPaid)
                return;

            // Both detail arrays are cleared first so a save carries only the kind chosen now; a
            // payment type other than cash or card leaves them cleared and saves nothing.
            bill.BillPaymentCardDetails = null;
            bill.BillPaymentCashDetails = null;

            switch (selectedPayment.PaymentMethodTypeId)
            {
                case PaymentMethodType.Cash:
                    await OnGetCash();
                    break;

                case PaymentMethodType.Card:
                    OnCardSelected?.Invoke();
                    break;
            }
        }

        public async Task<bool> OnGetCardInfo()
        {
            var returnResult = false;

            if (selectedPayment is null)
                return false;

            try
            {
                // Null numbers are sent as empty strings and the amount is left null; a failed
                // save or an exception, which is passed to Static.OnException, yields false.
                bill.BillPaymentCardDetails = new BillPaymentCardDetailDto[] { new BillPaymentCardDetailDto()
                                                                                   { PaymentMethod      = this.SelectedPayment,
                                                                                     PaymentAmountWithVAT = null,
                                                                                     AuthNo               = CardAuthNumber ?? "",
                                                                                     TransactionNo        = CardTransactionNumber ?? "" } };

                returnResult = await DataService.SaveBillPayments(bill);
            }
            catch (Exception e)
            {
                Static.OnException(e);
            }
            finally
            {
                selectedPayment = null;
            }

            return returnResult;
        }

        public async Task OnGetCash()
        {
            // IsLoading is the same flag ExecuteAsync raises after one second, so this returns at
            // once while that indicator or an earlier cash save is still showing.
            if (IsLoading || selectedPayment is null)
                return;

            IsLoading = true;

            try
            {
                bill.BillPaymentCashDetails = new BillPaymentCashDetailDto[] { new BillPaymentCashDetailDto()
                                                                                   { PaymentMethod      = this.SelectedPayment,
                                                                                     PaymentAmountWithVAT = null,
                                                                                     CurrencyRate         = decimal.One } };

                // OnReturnAsync is called only when the save reports success.
                if (await DataService.SaveBillPayments(bill))
                    if (OnReturnAsync != null)
                        await OnReturnAsync(true);
            }
            catch (Exception e)
            {
                Static.OnException(e);
            }
            finally
            {
                IsLoading = false;
                selectedPayment = null;
            }
        }
    }
}
