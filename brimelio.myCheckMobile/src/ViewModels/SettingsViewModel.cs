/*
 * Holds the settings screen's state: the demo switch, the compatibility mode, the language and the
 * server connection. Every property reads and writes Settings directly, so the view model keeps no
 * copy of its own. The connection is changed by scanning a code. The scanned values are written to
 * Settings, demo mode is turned off, the session is dropped, and Validate checks the device in
 * with the new server. The delete command clears the demo transaction and confirms with a message.
 */
using brimelio.myCheckMobile.DemoData;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Views;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace brimelio.myCheckMobile.ViewModels
{
    /// <summary>
    /// The settings screen: demo mode, language, compatibility mode and the server connection, each kept in
    /// Settings.
    /// </summary>
    public class SettingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Created on first access and shared by every later caller, so all screens bind to the
        /// same commands and property notifications.
        /// </summary>
        private static SettingsViewModel instance;
        public static SettingsViewModel Instance => instance ?? (instance = new SettingsViewModel());

        public ICommand DeleteDemoDataCommand { get; private set; }

        public ICommand GetQRCodeCommand { get; private set; }

        public bool IsDemo
        {
            get => Settings.IsDemoSettings;
            set
            {
                // Setting the same value again returns early, so an unchanged switch keeps the
                // current session instead of dropping it.
                if (Settings.IsDemoSettings == value)
                    return;
                Settings.IsDemoSettings = value;
                // A switch between demo and server drops the session, so the next request starts anew.
                Static.ReinitializeConnection();
                NotifyPropertyChanged(nameof(IsDemo));
            }
        }

        public bool IsCompatibilityMode
        {
            get => Settings.IsCompatibilityModeSettings;
            set
            {
                // There is no equality check here, so every set writes Settings and raises the
                // notification even when the value is unchanged.
                Settings.IsCompatibilityModeSettings = value;
                NotifyPropertyChanged(nameof(IsCompatibilityMode));
            }
        }

        /// <summary>
        /// With IP A and port 8080 this gives "A:8080". With an empty or null port it gives the IP
        /// alone, with no trailing colon.
        /// </summary>
        public string DatabaseIPAndPort => string.IsNullOrEmpty(Settings.DatabaseServicePort)
            ? Settings.DatabaseServiceIP
            : $"{Settings.DatabaseServiceIP}:{Settings.DatabaseServicePort}";

        public IEnumerable<LanguageModel> LanguageList { get; } = new List<LanguageModel> { new LanguageModel("en-US", "English") };

        public LanguageModel SelectedLanguage
        {
            // A stored code that is missing from the list falls back to the first entry. The
            // getter therefore never returns null while the list holds at least one language.
            get => LanguageList.FirstOrDefault(l => l.Code == Settings.LanguageCode) ?? LanguageList.First();
            set
            {
                // A null from the picker is ignored, so the stored language code is never cleared.
                if (value == null)
                    return;
                Settings.LanguageCode = value.Code;
                NotifyPropertyChanged(nameof(SelectedLanguage));
            }
        }

        protected override void InitializeCommands()
        {
            DeleteDemoDataCommand = XAsyncCommand(async () =>
            {
                DemoDataManager.Instance.ResetTransaction();
                await MessageBox.ShowOnCurrentTask(Translator.GetTranslation("OperationSucceeded"));
            });
            GetQRCodeCommand = XAsyncCommand(OnGetQRCodeCommandExecute);

            base.InitializeCommands();
        }

        /// <summary>
        /// The connection code holds the server's address, port and business day as JSON, with the names of the
        /// settings they fill. A read code is stored, and the device checks in with the new server.
        /// </summary>
        private async Task OnGetQRCodeCommandExecute()
        {
            var scanPage = new ZXingScannerPage();
            scanPage.OnScanResult += result =>
            {
                // Stopping the scan after the first result keeps the scanner from raising more
                // results while the page is being closed.
                scanPage.IsScanning = false;
                // The modal pop and the property notifications run on the main thread, since the
                // scan result handler is not bound to it.
                Static.BeginInvokeOnMainThreadSafeAsync(async () =>
                {
                    await App.Navigation.PopModalAsyncSafe();
                    var connection = JsonConvert.DeserializeObject<Dictionary<string, string>>(result.Text);
                    // All three names must be present in the scanned JSON. The dictionary indexer
                    // throws on a missing one, and the settings before it are then already
                    // written.
                    Settings.DatabaseServiceIP = connection[nameof(Settings.DatabaseServiceIP)];
                    Settings.DatabaseServicePort = connection[nameof(Settings.DatabaseServicePort)];
                    Settings.BusinessDayKey = connection[nameof(Settings.BusinessDayKey)];
                    NotifyPropertyChanged(nameof(DatabaseIPAndPort));
                    // Turning demo off only reconnects if demo was on. The next line reconnects in
                    // every case, because the server itself has changed even when demo was already
                    // off.
                    IsDemo = false;
                    Static.ReinitializeConnection();
                    if (await Validate())
                        await MessageBox.ShowOnCurrentTask(Translator.GetTranslation("OperationSucceeded"));
                });
            };
            await App.Navigation.PushModalAsync(scanPage);
        }

        /// <summary>
        /// Checks the device in with the server: true once the server hands out the device's token.
        /// </summary>
        public async Task<bool> Validate()
        {
            try
            {
                // The token request runs before the check-in, so the check-in call goes out with a
                // fresh session against the server now in Settings.
                await DependencyService.Get<HttpConnector>().Token(null);
                var deviceToken = await DataService.DeviceCheckIn();
                // The key is stored whatever its value. The result is true only when the server
                // returned a non-empty Guid.
                Settings.DeviceTokenKey = deviceToken.ToString();
                return deviceToken != Guid.Empty;
            }
            catch (Exception e)
            {
                // Any failure in the token request or the check-in is passed to the shared
                // exception handler, and the method reports false.
                Static.OnException(e);
                return false;
            }
        }
    }
}
