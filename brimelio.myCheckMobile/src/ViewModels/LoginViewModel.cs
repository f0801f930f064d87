/*
 * Drives the PIN login screen. LoadData first obtains a connection token, going to the settings
 * page if that fails, then fetches an application audit session key and loads shared lists. A
 * login needs that key, fetching it again if it is still empty, then asks DataService for the user
 * behind the PIN. It either shows a message through Message and OnShowMessage, or stores the user
 * in Static and navigates to the areas page. The device check-out command is also built here.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Views;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        private string message;
        private UserDto currentUser;

        public Action OnShowMessage { get; set; }

        #region  Commands

        public ICommand LoginCommand { get; private set; }

        public ICommand CheckOutCommand { get; private set; }

        public ICommand ShowSettingsCommand { get; set; }

        #endregion

        #region Properties
        public string AppVersion
        {
            get => $"brimelio POS v.{Static.ApplicationVersion}";
        }

        public string Message
        {
            get => message;
            set => SetProperty(ref message, value);
        }

        public UserDto CurrentUser
        {
            get => currentUser;
            set => SetProperty(ref currentUser, value);
        }

        #region Ctor

        public LoginViewModel()
        {
            // Any previously logged-in user is cleared whenever this view model is created.
            Static.CurrentUser = null;
        }

        #endregion

        protected override void InitializeCommands()
        {
            LoginCommand = XAsyncCommand<object>(OnLoginCommandExecute);
            ShowSettingsCommand = XAsyncCommand(Static.NavigationService.NavigateToSettings);
            CheckOutCommand = XAsyncCommand(async () =>
            {
                await DataService.DeviceCheckOut();
                // The business day key is reset only after DeviceCheckOut has returned without
                // throwing.
                Settings.BusinessDayKey = Guid.Empty.ToString();
                await MessageBox.ShowOnCurrentTask(Translator.GetTranslation("OperationSucceeded"));
            });

            base.InitializeCommands();
        }

        #endregion

        public void LoadData()
        {
            // ExecuteAsync runs with exception management, so failures after the token step go to
            // Static.OnException instead of propagating.
            Static.BeginInvokeOnMainThreadSafeAsync(() => ExecuteAsync(async () =>
              {
                  try
                  {
                      await DependencyService.Get<HttpConnector>().Token(null);
                  }
                  catch
                  {
                      Static.NavigationService.NavigateToSettings(); return;
                  }

                  Static.ApplicationAuditSessionKey = await DataService.GetApplicationAuditSessionKey();
                  // An empty key stops here; OnLoginCommandExecute tries to fetch it again on the
                  // next login.
                  if (Static.ApplicationAuditSessionKey == Guid.Empty) return;

                  await Static.LoadLists();
              }, true));
        }

        private async Task LoginCommandContinue(string pin)
        {
            var response = await DataService.GetCurrentUser(pin, Static.ApplicationAuditSessionKey);

            if (response is null)
                return;

            // The checked-in test comes first, so a checked-out user gets that message whatever
            // the PIN validity.
            if (!response.IsUserCheckedIn)
            {
                Message = Translator.GetTranslation("UserCheckedOutMessage");
                OnShowMessage?.Invoke();

                return;
            }

            if (!response.IsValidUser)
            {
                Message = Translator.GetTranslation("InvalidPin");
                OnShowMessage?.Invoke();
            }
            else
            {
                CurrentUser = response.User;
                CurrentUser.IsLoggedIn = true;

                // Static.CurrentUser is set before the main-thread callback reads its FullName for
                // the root page title.
                Static.CurrentUser = CurrentUser;
                Static.AccountInquireFeatureActive = response.AccountInquireFeatureActive;

                Static.BeginInvokeOnMainThreadSafeAsync(() =>
                {
                    App.RootPage.Title = Static.CurrentUser.FullName;
                    Static.NavigationService.NavigateToAreas();
                    return Task.CompletedTask;
                });
            }
        }

        private async Task OnLoginCommandExecute(object parameter)
        {
            Message = string.Empty;
            string pin = parameter as string;

            // An empty or non-string parameter does nothing beyond clearing the message.
            if (string.IsNullOrEmpty(pin))
                return;

            if (Static.ApplicationAuditSessionKey == Guid.Empty)
            {
                Static.ApplicationAuditSessionKey = await DataService.GetApplicationAuditSessionKey();

                if (Static.ApplicationAuditSessionKey != Guid.Empty)
                    await LoginCommandContinue(pin);
            }
            else
                await LoginCommandContinue(pin);
        }
    }
}
