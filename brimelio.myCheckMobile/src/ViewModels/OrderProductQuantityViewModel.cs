/*
 * Drives quantity entry for an ordered product. Plus and minus commands step by the product's
 * `DefaultOrderQuantity`, or 1 when it is unset. `Validate` checks the range and an optional
 * caller-supplied check. The void-reason command either reports straight back for a new order or
 * asks the user for a reason for the table. The currency symbol comes from a shared static value,
 * which is fetched in the background on first use.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;

using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class OrderProductQuantityViewModel : BaseViewModel
    {
        private string title;
        private decimal? quantity;
        private string productName;
        private ProductDto product;

        private bool isNewOrder;
        private TableVisualModel table;

        public ICommand AddQuantityCommand { get; private set; }
        public ICommand SubstractQuantityCommand { get; private set; }
        private string defaultCurrencyName;
        public string DefaultCurrencyName { get => defaultCurrencyName; private set => SetProperty(ref defaultCurrencyName, value); }
        public string Title { get => title; set => SetProperty(ref title, value); }
        public decimal? Quantity { get => quantity; set => SetProperty(ref quantity, value); }
        public string ProductName { get => productName; set => SetProperty(ref productName, value); }
        public Func<decimal?, string> ExtraValidation { get; set; }

        public ICommand ShowVoidReasonCommand { get; set; }
        public Func<Guid?, Task> OnVoidReasonAsync { get; set; }
        public Guid? VoidReasonKey { get; set; }
        public ProductDto Product { get => product; set => SetProperty(ref product, value); }

        public OrderProductQuantityViewModel(ProductDto product, string title, decimal quantity, bool isNewOrder, TableVisualModel table)
        {
            this.product = product;
            this.isNewOrder = isNewOrder;
            this.table = table;

            this.title = title;
            this.quantity = quantity;
            // When no currency is cached, the fetch is started and not awaited, so the constructor
            // returns before the symbol is known. `DefaultCurrencyName` raises a change
            // notification once the fetch completes.
            if (Helpers.Static.DefaultCurrency == null)
            {
                Task.Factory.StartNew(async () =>
                {
                    Helpers.Static.DefaultCurrency = await DataService.GetDefaultCurrency();
                    DefaultCurrencyName = Helpers.Static.DefaultCurrency.Symbol;
                });
            }
            else
            {
                DefaultCurrencyName = Helpers.Static.DefaultCurrency.Symbol;
            }
        }
        protected override void InitializeCommands()
        {
            ShowVoidReasonCommand = XAsyncCommand<object>(OnShowVoidReasonCommandExecute);
            // A null `Quantity` stays null, because nullable addition yields null. Example: with a
            // quantity of 2 and a step of 0.5, the result is 2.5.
            AddQuantityCommand = XAsyncCommand(() => Quantity = Quantity + (product.DefaultOrderQuantity ?? 1m));
            SubstractQuantityCommand = XAsyncCommand(() =>
            {
                // Subtraction happens only if the result stays above zero. A quantity of 1 with a
                // step of 1 gives 0, so it is left unchanged. A null quantity fails the comparison
                // and is also left unchanged.
                if (Quantity - (product.DefaultOrderQuantity ?? 1m) > 0)
                {
                    Quantity = Quantity - (product.DefaultOrderQuantity ?? 1m);
                }
            });
            base.InitializeCommands();
        }
        private async Task OnShowVoidReasonCommandExecute(object parameter)
        {
            // A new order skips the prompt and reports `Guid.Empty`; `VoidReasonKey` is not set in
            // this case.
            if (isNewOrder)
            {
                if (OnVoidReasonAsync != null) await OnVoidReasonAsync(Guid.Empty);
            }
            else
            {
                // The prompt is titled "Table" plus the table number and is told whether the bill
                // is proforma. A null result (nothing chosen) leaves `VoidReasonKey` and the
                // callback untouched.
                await Helpers.Static.ShowVoidReason(Helpers.Translator.GetTranslation("Table") + " " + table.Number, table.BillPaymentStatusTypeID == Shared.Helpers.Enums.BillPaymentStatusType.Proforma,
                async (result) =>
                {
                    if (result != null)
                    {
                        VoidReasonKey = result.Value;
                        if (OnVoidReasonAsync != null) await OnVoidReasonAsync(result);
                    }
                });
            }
        }
        /// <summary>
        /// Returns true when the quantity is acceptable, despite the variable name. It accepts only
        /// values strictly between 0 and 999999999 for which `ExtraValidation` returns null or
        /// empty. An out-of-range value fails silently, while a message from `ExtraValidation` is
        /// shown in a message box before failing.
        /// </summary>
        public bool Validate()
        {
            bool error = true;
            if (quantity != null && quantity > 0 && quantity < 999999999)
            {
                // check extra validation
                if (ExtraValidation != null)
                {
                    string result = string.Empty;
                    result = ExtraValidation(quantity);
                    if (!string.IsNullOrEmpty(result))
                    {
                        MessageBox.Show(result, Helpers.Translator.GetTranslation("Validation"));
                        error = false;
                    }
                }
            }
            else
            {
                error = false;
            }
            return error;
        }
    }
}
