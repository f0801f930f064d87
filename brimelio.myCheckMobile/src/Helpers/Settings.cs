/*
 * Exposes app preferences as static properties backed by the Plugin.Settings key-value store, each
 * reading with a fixed key and a default and writing with AddOrUpdateValue. Setting the device
 * token also hands a call to DataService.UpdateDeviceNotificationKey to the main thread. The data
 * service URL is built from the stored IP and port. Two UI values, a colour read from the
 * application resources and a key-state name, sit alongside the stored settings.
 */
using brimelio.myCheckMobile.Services;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Helpers
{
    public static class Settings
    {
        /// <summary>
        /// Each key pairs with the default below it, and the getter returns that default until a
        /// value has been stored under the key.
        /// </summary>
        private const string databaseServiceIPKey = "databaseServiceIP_key";
        private static readonly string databaseServiceIPDefault = string.Empty;

        private const string databaseServicePortKey = "databaseServicePort_key";
        private static readonly string databaseServicePortDefault = string.Empty;

        private const string languageCodeKey = "languageCode_key";
        private static readonly string languageCodeDefault = "en-US";

        private const string businessDayKeyKey = "businessDayKey_key";
        private static readonly string businessDayKeyDefault = Guid.Empty.ToString();

        private const string isDemoKey = "isDemo_key";
        private static readonly bool isDemoDefault = false;

        private const string deviceTokenKeyKey = "deviceTokenKey_key";
        private static readonly string deviceTokenKeyDefault = Guid.Empty.ToString();

        private const string deviceNotificationKeyKey = "deviceNotificationKey_key";
        private static readonly string deviceNotificationKeyDefault = Guid.Empty.ToString();

        private const string isCompatibilityModeKey = "isCompatibilityMode_key";
        private static readonly bool isCompatibilityModeDefault = false;

        private const string deviceIdKey = "deviceId_key";
        private static readonly string deviceIdDefault = Guid.Empty.ToString();

        /// <summary>
        /// This key has no default field; UserAcknowledges falls back to an empty string.
        /// </summary>
        private const string userAcknowledgesKey = "user_acknowledges_key";

        /// <summary>
        /// The background of a letter button that jumps through the product list.
        /// </summary>
        public static Color ColorAlphabetEnabled => (Color)Application.Current.Resources["windowsBackground"];

        /// <summary>
        /// The input state in which a letter button starts the typed text.
        /// </summary>
        public const string KEY_STATE_LETTER_INPUT = nameof(KEY_STATE_LETTER_INPUT);

        /// <summary>
        /// Returns CrossSettings.Current on each access rather than caching it.
        /// </summary>
        private static ISettings AppSettings
        {
            get => CrossSettings.Current;
        }
        public static string UserAcknowledges
        {
            get => AppSettings.GetValueOrDefault(userAcknowledgesKey, "");
            set => AppSettings.AddOrUpdateValue(userAcknowledgesKey, value);
        }
        /// <summary>
        /// DatabaseServiceIP and DatabaseServicePort default to empty, which DatabaseServiceUrl
        /// treats as not set.
        /// </summary>
        public static string DatabaseServiceIP
        {
            get => AppSettings.GetValueOrDefault(databaseServiceIPKey, databaseServiceIPDefault);
            set => AppSettings.AddOrUpdateValue(databaseServiceIPKey, value);
        }
        public static string DatabaseServicePort
        {
            get => AppSettings.GetValueOrDefault(databaseServicePortKey, databaseServicePortDefault);
            set => AppSettings.AddOrUpdateValue(databaseServicePortKey, value);
        }
        public static string LanguageCode
        {
            get => AppSettings.GetValueOrDefault(languageCodeKey, languageCodeDefault);
            set => AppSettings.AddOrUpdateValue(languageCodeKey, value);
        }
        public static string BusinessDayKey
        {
            get => AppSettings.GetValueOrDefault(businessDayKeyKey, businessDayKeyDefault);
            set => AppSettings.AddOrUpdateValue(businessDayKeyKey, value);
        }
        public static string DeviceTokenKey
        {
            get => AppSettings.GetValueOrDefault(deviceTokenKeyKey, deviceTokenKeyDefault);
            set
            {
                // The value is stored before the update is handed to
                // Static.BeginInvokeOnMainThreadSafeAsync, and the setter does not wait for that
                // update to run.
                AppSettings.AddOrUpdateValue(deviceTokenKeyKey, value);

                Static.BeginInvokeOnMainThreadSafeAsync(() => DataService.UpdateDeviceNotificationKey());
            }
        }
        public static bool IsDemoSettings
        {
            get => AppSettings.GetValueOrDefault(isDemoKey, isDemoDefault);
            set => AppSettings.AddOrUpdateValue(isDemoKey, value);
        }
        public static string DatabaseServiceUrl
        {
            // Reads the IP and port through their properties, so each call reflects the values
            // stored at that moment.
            get
            {
                string serviceUlr = "";
                if (!string.IsNullOrEmpty(DatabaseServiceIP) && !string.IsNullOrEmpty(DatabaseServicePort))
                    serviceUlr = $"http://{DatabaseServiceIP}:{DatabaseServicePort}/brimelio.myCheckMobile.DataService";
                else if (!string.IsNullOrEmpty(DatabaseServiceIP))
                    serviceUlr = DatabaseServiceIP;

                // An IP without a port is returned exactly as stored. With no IP, the result is
                // empty even if a port is set.
                return serviceUlr;
            }
        }
        /// <summary>
        /// DeviceNotificationKey is stored separately, and setting it does not start the update
        /// that the DeviceTokenKey setter starts.
        /// </summary>
        public static string DeviceNotificationKey
        {
            get => AppSettings.GetValueOrDefault(deviceNotificationKeyKey, deviceNotificationKeyDefault);
            set => AppSettings.AddOrUpdateValue(deviceNotificationKeyKey, value);
        }
        public static bool IsCompatibilityModeSettings
        {
            get => AppSettings.GetValueOrDefault(isCompatibilityModeKey, isCompatibilityModeDefault);
            set => AppSettings.AddOrUpdateValue(isCompatibilityModeKey, value);
        }
        public static string DeviceId
        {
            get => AppSettings.GetValueOrDefault(deviceIdKey, deviceIdDefault);
            set => AppSettings.AddOrUpdateValue(deviceIdKey, value);
        }
    }
}
