/*
 * Sets up the app at launch by initialising the UI control libraries, push notifications and
 * shared singleton services, then building a root page around a main page with its own navigation
 * stack. The static Instance, Navigation and RootPage give other code access to the running app
 * and its navigation. ClearNavigationAndGoToPage swaps in a fresh main page and keeps Navigation
 * in step with it. Push setup runs in the constructor and again whenever consent changes, and
 * incoming new-table-order notifications become local items passed to the notification engine.
 */
using System;
using System.Net.Http;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Editors;
using DLToolkit.Forms.Controls;
using brimelio.myCheckMobile.Cache;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Services;
using brimelio.myCheckMobile.Shared.Models.Notifications;
using brimelio.myCheckMobile.ViewModels;
using brimelio.myCheckMobile.Views;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Application = Xamarin.Forms.Application;
using Page = Xamarin.Forms.Page;

namespace brimelio.myCheckMobile
{
    public partial class App : Application
    {
        #region Props

        /// <summary>
        /// Set at the start of the constructor, so it refers to the running app from then on.
        /// </summary>
        public static App Instance { get; private set; }

        /// <summary>
        /// Always the navigation of the current main page, so pushes through it land on the visible
        /// stack.
        /// </summary>
        public static INavigation Navigation { get; private set; }

        public static RootPage RootPage { get; private set; }

        /// <summary>
        /// How long a page animation takes, in milliseconds.
        /// </summary>
        public const int GlobalAnimationDelay = 250;
        #endregion


        public App()
        {
            // Assigned first so that code run by the later steps can already reach App.Instance.
            Instance = this;
            // The DevExpress libraries are initialised before InitializeComponent, which may
            // create their controls from XAML.
            DevExpress.XamarinForms.CollectionView.Initializer.Init();
            DevExpress.XamarinForms.Editors.Initializer.Init();
            InitializeComponent();

            InitOneSignal();
            FlowListView.Init();

            // These three are registered as single shared instances, while the navigation service
            // is registered by type.
            DependencyService.RegisterSingleton(new DataCache());
            DependencyService.RegisterSingleton(new AcknowledgeManager());
            DependencyService.RegisterSingleton(new HttpConnector());
            DependencyService.Register<INavigationService, NavigationService>();

       

            // When no database address is configured, demo mode is switched on before any page is
            // built.
            if (string.IsNullOrEmpty(brimelio.myCheckMobile.ViewModels.SettingsViewModel.Instance.DatabaseIPAndPort))
                brimelio.myCheckMobile.ViewModels.SettingsViewModel.Instance.IsDemo = true;

            // The placeholder page starts the main page's stack, and that Navigation is captured
            // before the main page is wrapped in the root page.
            var initPage = new MainPage(new Page());
            Navigation = initPage.Navigation;
            RootPage = new RootPage(initPage);

            MainPage = RootPage;
            

            // Stops iOS accessibility settings from scaling named font sizes.
            Application.Current.On<iOS>().SetEnableAccessibilityScalingForNamedFontSizes(false);
        }

        /// <summary>
        /// Only the detail of the existing root page is replaced, and the new main page starts a
        /// fresh stack, so the old navigation history is dropped.
        /// </summary>
        public void ClearNavigationAndGoToPage(Page page)
        {
            var newMainPage = new MainPage(page);
            Navigation = newMainPage.Navigation;
            RootPage.Detail = newMainPage;
        }

        protected override void OnStart()
        {
            AppCenter.Start("android=<appcenter-android-secret>;" + "ios=<appcenter-ios-secret>", typeof(Analytics), typeof(Crashes));
            base.OnStart();
        }
        protected override void OnSleep()
        {
        }
        protected override void OnResume()
        {
        }


        #region One Signal

        private static void InitOneSignal()
        {
            // Consent is marked as required before init, so the SDK holds back until the user
            // agrees.
            Com.OneSignal.OneSignal.Current.SetRequiresUserPrivacyConsent(true);
            // The settings turn off the automatic permission prompt and in-app launch URLs.
            Com.OneSignal.OneSignal.Current.StartInit("<onesignal-app-id>")
                .HandleNotificationReceived(OnNotificationReceived)
                .InFocusDisplaying(Com.OneSignal.Abstractions.OSInFocusDisplayOption.Notification)
                .HandleNotificationOpened(OnNotificationOpened)
                .Settings(new System.Collections.Generic.Dictionary<string, bool>() { { "kOSSettingsKeyAutoPrompt", false }, { "kOSSettingsKeyInAppLaunchURL", false } })
                .EndInit();


            // Without consent, setup stops after init, so location sharing, the id callback and
            // push registration are all skipped.
            if (!UserDidProvideConsent())
                return;

            Com.OneSignal.OneSignal.Current.SetRequiresUserPrivacyConsent(true);

            Com.OneSignal.OneSignal.Current.SetLocationShared(false);
            if (UserDidProvideConsent())
            {
                // The user id, not the push token, is stored as the device notification key.
                Com.OneSignal.OneSignal.Current.IdsAvailable(new Com.OneSignal.Abstractions.IdsAvailableCallback((userID, pushToken) => { brimelio.myCheckMobile.Helpers.Settings.DeviceNotificationKey = userID; }));
                Com.OneSignal.OneSignal.Current.RegisterForPushNotifications();
            }
        }

        /// <summary>
        /// Records the new consent with the SDK and reruns the whole setup, so consent granted
        /// later still leads to push registration.
        /// </summary>
        public static void ConsentStatusChanged(bool consent)
        {
            Com.OneSignal.OneSignal.Current.UserDidProvidePrivacyConsent(consent);
            InitOneSignal();
        }

        public static bool UserDidProvideConsent()
        {
            // Consent counts as given once the SDK no longer reports that it requires consent.
            return !Com.OneSignal.OneSignal.Current.RequiresUserPrivacyConsent();
        }


        private static void OnNotificationOpened(Com.OneSignal.Abstractions.OSNotificationOpenedResult notification)
        {
        }

        /// <summary>
        /// Only a notification whose type is new table order and whose data holds an area key, a
        /// table number and a bill index produces a local item. Any other notification returns with
        /// no effect. The type must parse as a short, the area key as a Guid and the bill index as
        /// an int.
        /// </summary>
        private static void OnNotificationReceived(Com.OneSignal.Abstractions.OSNotification notification)
        {
            if (notification == null || notification.payload == null || notification.payload.additionalData == null || notification.payload.additionalData.Count == 0)
                return;

            if (notification.payload.additionalData.ContainsKey("NotificationTypeID"))
            {
                if ((NotificationType)short.Parse(notification.payload.additionalData["NotificationTypeID"].ToString()) == NotificationType.TableNewOrder)
                {
                    if (notification.payload.additionalData.ContainsKey("AreaBaseKey")
                        && notification.payload.additionalData.ContainsKey("TableNumber")
                        && notification.payload.additionalData.ContainsKey("BillIndex"))
                    {
                        // Date is the local time of receipt, not a time taken from the payload.
                        var NotificationItemTableNewOrderLocal = new NotificationItemTableNewOrderLocal()
                        {
                            ID = notification.payload.notificationID,
                            Title = notification.payload.title,
                            Description = notification.payload.body,
                            TableNumber = notification.payload.additionalData["TableNumber"].ToString(),
                            AreaBaseKey = Guid.Parse(notification.payload.additionalData["AreaBaseKey"].ToString()),
                            BillIndex = int.Parse(notification.payload.additionalData["BillIndex"].ToString()),
                            Date = DateTime.Now
                        };
                        NotificationEngine.Instance.OnReceived(NotificationItemTableNewOrderLocal);
                    }
                    else { return; }
                }
                else { return; }
            }
            else { return; }
        }
        #endregion

        
    }
}
