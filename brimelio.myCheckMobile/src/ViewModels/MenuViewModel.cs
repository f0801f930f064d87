/*
 * Supplies the side menu: a title showing the logged-in user's full name and four entries (Areas,
 * Settings, Notifications and Log out), each bound to a command. Every command first runs
 * OnMenuItemClick, which closes the drawer if it is open and refreshes the shared DataCache, and
 * then navigates through Static.NavigationService.
 */
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Shared.Models;
using brimelio.myCheckMobile.Models;
using System.Collections.Generic;
using System.Windows.Input;
using brimelio.myCheckMobile.Cache;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    public class MenuViewModel : BaseViewModel
    {
        private string title;
        private List<MasterPageItem> menuItemList;

        #region Commands

        public ICommand SelectAreasMenuItem { get; private set; }

        public ICommand SelectNotificationsMenuItem { get; private set; }

        public ICommand SelectLogOutMenuItem { get; private set; }

        public ICommand SelectSettingsMenuItem { get; private set; }

        #endregion

        #region Properties

        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }
        public List<MasterPageItem> MenuItemList
        {
            get => menuItemList;
            set => SetProperty(ref menuItemList, value);
        }
        #endregion

        #region Ctor

        public MenuViewModel()
        {
            // LoadData replaces this with the user's full name when a user is logged in.
            Title = "brimelio POS";
        }
        #endregion

        protected override void InitializeCommands()
        {
            // XAsyncCommand wraps these synchronous handlers, so they run through ExecuteAsync and
            // their exceptions reach Static.OnException.
            SelectAreasMenuItem = XAsyncCommand(OnNavigateToAreasCommandExecute);
            SelectLogOutMenuItem = XAsyncCommand(OnNavigateToLoginPageCommandExecute);
            SelectSettingsMenuItem = XAsyncCommand(OnNavigateToSettingsCommandExecute);
            SelectNotificationsMenuItem = XAsyncCommand(OnNavigateToNotificationsCommandExecute);

            base.InitializeCommands();
        }

        #region Commands
        private void OnMenuItemClick()
        {
            // The root page is refreshed only when the drawer was open; the data cache is
            // refreshed on every menu click.
            if (App.RootPage.IsPresented)
            {
                App.RootPage.IsPresented = false;
                App.RootPage.Refresh();
            }

            DependencyService.Get<DataCache>().Refresh();
        }
        #endregion

        public void LoadData()
        {
            if (Static.CurrentUser != null)
                Title = Static.CurrentUser.FullName;

            // The commands already exist here because the base constructor ran InitializeCommands.
            MenuItemList = new List<MasterPageItem>();

            menuItemList.Add(new MasterPageItem { Title = Translator.GetTranslation("mnuAreasLabel"), IconSource = "ic_area_normal.png", SelectCommand = SelectAreasMenuItem });

            menuItemList.Add(new MasterPageItem { Title = Translator.GetTranslation("Settings"), IconSource = "ic_settings_normal.png", SelectCommand = SelectSettingsMenuItem });

            menuItemList.Add(new MasterPageItem { Title = Translator.GetTranslation("Notifications"), IconSource = "ic_notification_normal.png", SelectCommand = SelectNotificationsMenuItem });

            menuItemList.Add(new MasterPageItem { Title = Translator.GetTranslation("mnuLogOut"), IconSource = "ic_power_normal.png", SelectCommand = SelectLogOutMenuItem });

            // The setter above notified while the list was still empty, and List<T> raises nothing
            // on Add, so the change is signalled again to make bindings read the filled list.
            NotifyPropertyChanged(nameof(MenuItemList));
        }

        #region  Navigation helper

        private void OnNavigateToAreasCommandExecute()
        {
            OnMenuItemClick();
            Static.NavigationService.NavigateToAreas();
        }

        private void OnNavigateToLoginPageCommandExecute()
        {
            OnMenuItemClick();
            Static.NavigationService.NavigateToLoginPage();
        }

        private void OnNavigateToSettingsCommandExecute()
        {
            OnMenuItemClick();
            Static.NavigationService.NavigateToSettings();
        }

        private void OnNavigateToNotificationsCommandExecute()
        {
            OnMenuItemClick();
            // The translated Notifications label is passed along, the same text used for the menu
            // entry.
            Static.NavigationService.NavigateToNotifications(Translator.GetTranslation("Notifications"));
        }

        #endregion
    }
}
