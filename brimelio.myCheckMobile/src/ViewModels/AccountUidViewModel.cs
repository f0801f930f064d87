/*
 * Loads and saves the fiscal code of the account tied to one bill for a modal popup page, and uses
 * the page's busy flag to turn away calls made while one is running. LoadData fetches the account
 * for the bill key and copies its fiscal code into the bound AccountUid. SaveAccount then either
 * looks up the account by the entered code or clears the code on the loaded account, and writes
 * the result back for the same bill.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using System;
using System.Threading.Tasks;

namespace brimelio.myCheckMobile.ViewModels
{
    public class AccountUidViewModel : BaseViewModel
    {

        private Guid billKey;
        private string accountUid;
        private AccountDto account;
        private readonly ModalPopupPage parent;

        public Action SetFocus { get; set; }

        public string AccountUid
        {
            get => accountUid;
            set => SetProperty(ref accountUid, value);
        }

        public AccountUidViewModel(ModalPopupPage parent, Guid billKey)
        {
            this.parent = parent;
            this.billKey = billKey;
        }
      
        /// <summary>
        /// This is async void, so callers cannot await it. LoadedActionAsync runs only after the
        /// busy flag is cleared.
        /// </summary>
        public async void LoadData()
        {
            if (parent.IsBusy)
                return;

            parent.SetIsBusy(true);

            account = await DataService.GetAccountInformation(billKey);
            if (account != null)
            {
                AccountUid = account.FiscalCode;
            }

            parent.SetIsBusy(false);

            if (LoadedActionAsync != null)
                await LoadedActionAsync();
        }

        public async Task<bool> SaveAccount()
        {
            if (parent.IsBusy)
                return false;

            // Nothing was loaded and nothing was typed, so there is no account to save. It returns
            // false and puts focus back on the input.
            if (account == null && string.IsNullOrEmpty(accountUid))
            {
                parent.SetIsBusy(false);
                SetFocus?.Invoke();
                return false;
            }

            parent.SetIsBusy(true);

            // A typed code replaces the loaded account with the one found for that code. An
            // unknown or inactive code stops the save with false and refocuses the input.
            if (!string.IsNullOrEmpty(accountUid))
            {
                account = await DataService.CheckAccountInformation(accountUid);
                if (account == null)
                {
                    parent.SetIsBusy(false);
                    SetFocus?.Invoke();
                    return false;
                }
                if (!account.IsActive)
                {
                    MessageBox.Show(Translator.GetTranslation("AccountUidInactiveMessage"));
                    parent.SetIsBusy(false);
                    SetFocus?.Invoke();
                    return false;
                }
            }
            else
            {
                // An empty code with a loaded account saves that same account with its fiscal code
                // cleared.
                account.FiscalCode = "";
            }
            var r = await DataService.SetAccountInformation(billKey, account);

            parent.SetIsBusy(false);

            return r;
        }



    }
}
