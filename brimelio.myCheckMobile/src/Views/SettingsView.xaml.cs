/*
 * Settings screen that forwards each tap to the shared SettingsViewModel instance and controls how
 * the user leaves the screen. On return, outside demo mode, it re-establishes the connection and
 * validates the settings. If validation fails, the user stays put; otherwise the modal is closed
 * and login is shown.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using brimelio.myCheckMobile.Controls;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.ViewModels;

namespace brimelio.myCheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsView : ContentView, IContentPage, IDisposable
    {
        /// <summary>
        /// Points at the singleton, so the view and every tap handler read and change the same
        /// settings state.
        /// </summary>
        public BaseViewModel BaseViewModel => SettingsViewModel.Instance;

        public SettingsView()
        {
            InitializeComponent();
        }

        public Task OnReturnAsync()
        {
            return BaseViewModel.ExecuteAsync(async () =>
            {
                // In demo mode, reconnecting and validation are skipped and navigation goes ahead
                // at once.
                if (!Static.IsDemo)
                {
                    Static.ExecuteSafe(() => Static.ReinitializeConnection());

                    // A failed validation returns before any navigation, leaving the settings
                    // modal open.
                    if (!await SettingsViewModel.Instance.Validate())
                        return;
                }
                // Posted to the main thread and not awaited, so the returned task can finish
                // before navigation does.
                Static.BeginInvokeOnMainThreadSafeAsync(async () =>
                {
                    await App.Navigation.PopModalAsyncSafe();
                    // Runs only after the modal pop completes, so login replaces the closed
                    // settings screen.
                    Static.NavigationService.NavigateToLoginPage();
                });
            }, true);
        }

        public Task OnSaveAsync()
        {
            return Task.CompletedTask;
        }

        public virtual void Dispose()
        {
        }

        private void vcIsDemo_Tapped(object sender, EventArgs e)
        {
            SettingsViewModel.Instance.IsDemo = !SettingsViewModel.Instance.IsDemo;
        }

        private void vcDeleteDemoData_Tapped(object sender, EventArgs e)
        {
            SettingsViewModel.Instance.DeleteDemoDataCommand.Execute(null);
        }

        private void vcConnection_Tapped(object sender, EventArgs e)
        {
            SettingsViewModel.Instance.GetQRCodeCommand.Execute(null);
        }

        private void vcConnectionInfo_Tapped(object sender, EventArgs e)
        {
            // Same command as vcConnection_Tapped, so both connection rows open the QR code flow.
            SettingsViewModel.Instance.GetQRCodeCommand.Execute(null);
        }

        private void vcCompatibility_Tapped(object sender, EventArgs e)
        {
            // Each tap inverts the current value, like the demo toggle above.
            SettingsViewModel.Instance.IsCompatibilityMode = !SettingsViewModel.Instance.IsCompatibilityMode;
        }
    }
}
