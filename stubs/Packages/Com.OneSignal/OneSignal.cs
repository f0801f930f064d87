// Stand-in for the OneSignal SDK (package OneSignalSDK.Xamarin, namespace Com.OneSignal; an outside
// push service, not served here). It keeps what the app sets: the handlers and options of StartInit, the
// privacy consent (kept with the device's player id in OneSignal.json in the local application data
// folder, HOME/.local/share here, as the SDK keeps them on the device) and the IdsAvailable callback. No push service is reached: the ids are
// available once consent allows it, and ReceiveNotification lets a test or the screen deliver a received
// notification to the handler the app registered.
using System;
using System.Collections.Generic;
using System.IO;
using Com.OneSignal.Abstractions;
using Newtonsoft.Json;

namespace Com.OneSignal.Abstractions
{
    public enum OSInFocusDisplayOption
    {
        None,
        InAppAlert,
        Notification
    }

    public delegate void NotificationReceived(OSNotification notification);

    public delegate void NotificationOpened(OSNotificationOpenedResult result);

    public delegate void IdsAvailableCallback(string playerID, string pushToken);

    public class OSNotificationPayload
    {
        public string notificationID;
        public string title;
        public string body;
        public Dictionary<string, object> additionalData;
    }

    public class OSNotification
    {
        public OSNotificationPayload payload;
    }

    public class OSNotificationOpenedResult
    {
        public OSNotification notification;
    }
}

namespace Com.OneSignal
{
    public class OneSignal
    {
        public static OneSignal Current { get; } = new OneSignal(
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "OneSignal.json"));

        /// <summary>What the SDK keeps on the device.</summary>
        class State
        {
            public bool ConsentGiven;
            public string PlayerId;
        }

        readonly string path;
        readonly State state;
        bool requiresConsent;
        bool initDone;
        IdsAvailableCallback idsAvailable;

        public string AppId { get; private set; }
        public NotificationReceived NotificationReceivedHandler { get; private set; }
        public NotificationOpened NotificationOpenedHandler { get; private set; }
        public OSInFocusDisplayOption InFocusDisplayOption { get; private set; }
        public Dictionary<string, bool> InitSettings { get; private set; }
        public bool LocationShared { get; private set; } = true;
        public bool RegisteredForPushNotifications { get; private set; }

        OneSignal(string path)
        {
            this.path = path;
            state = File.Exists(path) ? JsonConvert.DeserializeObject<State>(File.ReadAllText(path)) ?? new State() : new State();
        }

        public Builder StartInit(string appID) => new Builder(this, appID);

        public class Builder
        {
            readonly OneSignal oneSignal;

            internal Builder(OneSignal oneSignal, string appId)
            {
                this.oneSignal = oneSignal;
                oneSignal.AppId = appId;
            }

            public Builder HandleNotificationReceived(NotificationReceived handler) { oneSignal.NotificationReceivedHandler = handler; return this; }
            public Builder HandleNotificationOpened(NotificationOpened handler) { oneSignal.NotificationOpenedHandler = handler; return this; }
            public Builder InFocusDisplaying(OSInFocusDisplayOption display) { oneSignal.InFocusDisplayOption = display; return this; }
            public Builder Settings(Dictionary<string, bool> settings) { oneSignal.InitSettings = settings; return this; }

            public void EndInit()
            {
                oneSignal.initDone = true;
                oneSignal.TryIdsAvailable();
            }
        }

        public void SetRequiresUserPrivacyConsent(bool required) => requiresConsent = required;

        /// <summary>True while consent is required and not given.</summary>
        public bool RequiresUserPrivacyConsent() => requiresConsent && !state.ConsentGiven;

        public void UserDidProvidePrivacyConsent(bool granted)
        {
            state.ConsentGiven = granted;
            Save();
            TryIdsAvailable();
        }

        public void SetLocationShared(bool shared) => LocationShared = shared;

        /// <summary>The callback runs once the device has its player id: after init, while consent allows.</summary>
        public void IdsAvailable(IdsAvailableCallback callback)
        {
            idsAvailable = callback;
            TryIdsAvailable();
        }

        public void RegisterForPushNotifications() => RegisteredForPushNotifications = true;

        /// <summary>Notifications are shown in no tray here, so there is none to clear.</summary>
        public void ClearAndroidOneSignalNotifications() { }

        /// <summary>Delivers a received notification to the handler the app registered.</summary>
        public void ReceiveNotification(OSNotification notification) => NotificationReceivedHandler?.Invoke(notification);

        void TryIdsAvailable()
        {
            if (!initDone || RequiresUserPrivacyConsent() || idsAvailable == null)
                return;

            if (state.PlayerId == null)
            {
                state.PlayerId = Guid.NewGuid().ToString();
                Save();
            }

            var callback = idsAvailable;
            idsAvailable = null;
            callback(state.PlayerId, null);
        }

        void Save()
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(state));
        }
    }
}
