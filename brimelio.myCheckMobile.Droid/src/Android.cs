/*
 * Starts the Android app: a splash activity from the launcher hands off to the main Xamarin.Forms
 * activity, which fixes display scaling, initializes Forms and the third-party libraries, installs
 * handlers for unhandled exceptions and loads App. The handlers write the last failure to
 * Fatal.log in the personal folder, and the next OnCreate reads that file, deletes it, sends it
 * and shows it. The static PrimaryActivity is shared by both activities: SplashActivity reads it
 * to decide whether to close itself, and MainActivity clears it only when its own instance is
 * destroyed.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using brimelio.myCheckMobile.Droid.Resources.helpers;
using Rg.Plugins.Popup;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Material.Android;
using System.Diagnostics;
using DLToolkit.Forms.Controls;
using System.Net.Http;
using brimelio.myCheckMobile.Droid.Services;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Views;
using brimelio.myCheckMobile.Services;
using Android.Content.Res;
using Android.OS;
using Android.Util;
using brimelio.myCheckMobile.Droid;
using Android.Runtime;

namespace brimelio.myCheckMobile.Droid
{
    [Activity(Label = "brimelio POS", MainLauncher = true, Theme = "@style/Theme.Splash", NoHistory = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, LaunchMode = LaunchMode.SingleTask)]
    public class SplashActivity : Activity
    {
        static bool activityStarted;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // When the launch intent carries a data URI, its text is shown in a dialog; the
            // handoff below still runs.
            if (!string.IsNullOrEmpty(Intent.DataString)) 
            {
                new AlertDialog.Builder(this).SetNegativeButton("Close", (sender, args) =>
                {
                }).SetMessage(Intent.DataString)
                    .SetTitle("Intent.DataString")
                    .Show();
            }
            // The flag is static, so it lasts for the whole process. A later launch of the splash
            // only closes itself while a main screen is still alive.
            if (activityStarted && MainActivity.PrimaryActivity != null)
            {
                Finish();
                return;
            }
            // The main screen is started before the flag is set, and NoHistory keeps the splash
            // off the back stack.
            StartActivity(typeof(MainActivity));
            activityStarted = true;
        }
    }

    [Activity(Label = "brimelio POS", 
        WindowSoftInputMode = Android.Views.SoftInput.StateVisible, 
        Icon = "@drawable/icon", Theme = "@style/MainTheme", MainLauncher = false, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, LaunchMode = LaunchMode.SingleTop)]
    public class MainActivity : FormsAppCompatActivity
    {
        public static MainActivity PrimaryActivity { get; private set; }
        protected override void OnCreate(Bundle bundle)
        {
            // Runs before base.OnCreate so the overridden font scale and density already apply
            // when resources are first used.
            InitMetrics();
            base.OnCreate(bundle);
            Static.ApplicationVersion = ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.PackageName, 0).VersionName;
            InitCrashOnDebug();
            Forms.Init(this, bundle);
            FormsMaterial.Init(this, bundle);
            InitThirdParty(bundle);
            ApplicationManager.MainContext = Android.App.Application.Context;
            PrimaryActivity = this;
            // Assigned before App is created, so HTTP calls made while App loads already use the
            // Android handler.
            HttpConnector.HttpClientHandler = new CustomAndroidClientHandler();
            LoadApplication(new App());
            // Picks up the file that LogUnhandledException left in a previous run of the process; it is sent
            // through the app's data service, which App registers.
            DisplayCrashReport();
        }

        void InitMetrics()
        {
            try
            {
                var config = Resources.Configuration;
                // Pinning FontScale at 1.0 makes the system font-size setting have no effect on
                // the app's text.
                config.FontScale = 1.0f;

                DisplayMetrics metrics = ApplicationContext.Resources.DisplayMetrics;
                metrics.DensityDpi = (DisplayMetricsDensity)DisplayMetrics.DensityDeviceStable;
                // Density is derived from the stable device DPI against the 160 dpi baseline: 480
                // dpi gives 3.0, and with FontScale 1.0 ScaledDensity is also 3.0.
                metrics.Density = (int)metrics.DensityDpi / 160f;
                metrics.ScaledDensity = config.FontScale * metrics.Density;
                BaseContext.ApplicationContext.CreateConfigurationContext(config);
                BaseContext.Resources.DisplayMetrics.SetTo(metrics);
            }
            catch
            {
                //ignoring exceptions since it's a new feature addition and unsure of it's compatibility with all scenarios
            }
        }

        void InitThirdParty(Bundle bundle)
        {
            ZXing.Net.Mobile.Forms.Android.Platform.Init();
            Popup.Init(this);
            
            var rendererInstance = new Rg.Plugins.Popup.Droid.Renderers.PopupPageRenderer(this.ApplicationContext);
            var pageInstance = new Rg.Plugins.Popup.Pages.PopupPage();
            Xamarin.Essentials.Platform.Init(this, bundle);
            
            Android.Glide.Forms.Init(this);
        }


        /// <summary>
        /// Permission results are forwarded to ZXing and Xamarin.Essentials first so their pending
        /// permission requests can complete, then to the base activity.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            ZXing.Net.Mobile.Android.PermissionsHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        void InitCrashOnDebug()
        {
            // Subscribes to three sources: .NET domain-level crashes, faulted tasks nobody
            // awaited, and exceptions surfacing through the Android runtime.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
        }

        void AndroidEnvironment_UnhandledExceptionRaiser(object sender, Android.Runtime.RaiseThrowableEventArgs e)
        {
            LogUnhandledException(new Exception("AndroidEnvironment_UnhandledExceptionRaiser", e.Exception));
            // Marking it handled keeps the runtime from treating the throwable as unhandled once
            // it has been logged.
            e.Handled = true;
        }

        static void TaskSchedulerOnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
        {
            LogUnhandledException(
                new Exception("TaskSchedulerOnUnobservedTaskException", unobservedTaskExceptionEventArgs.Exception));
            // Marks the task exception as observed after logging, so it is not reported further as
            // unobserved.
            unobservedTaskExceptionEventArgs.SetObserved();
        }

        static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            // ExceptionObject may be something other than an Exception, in which case the wrapper
            // is created with a null inner exception.
            LogUnhandledException(
                new Exception("CurrentDomainOnUnhandledException", unhandledExceptionEventArgs.ExceptionObject as Exception));
        }
        
        internal static void LogUnhandledException(Exception exception)
        {
            try
            {
                const string errorFileName = "Fatal.log";
                var libraryPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                var errorFilePath = System.IO.Path.Combine(libraryPath, errorFileName);
                var errorMessage = String.Format("Time:{0}\r\nError: Unhandled Exception\r\n{1}",
                    DateTime.Now, exception.FullMessage()); // log the datetime and the exception
                // WriteAllText replaces any earlier content, so only the most recent failure is
                // kept until the next start reads it.
                System.IO.File.WriteAllText(errorFilePath, errorMessage);
            }
            catch
            {
                // just suppress any error logging exceptions
            }
        }


        /// <summary>
        /// Async void, so OnCreate continues without waiting for the send or the dialog.
        /// </summary>
        async void DisplayCrashReport()
        {
            try
            {
                const string errorFilename = "Fatal.log";
                var libraryPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                var errorFilePath = Path.Combine(libraryPath, errorFilename);

                if (!File.Exists(errorFilePath))
                    return;

                var errorText = File.ReadAllText(errorFilePath);
                // The file is deleted before sending, so a given report is read once; if SendError
                // throws, the catch below shows that error and the report text is not kept on
                // disk.
                File.Delete(errorFilePath);
                await MessageBox.SendError(errorText);
                new AlertDialog.Builder(this).SetNegativeButton("Close", (sender, args) =>
                {
                }).SetMessage(errorText)
                    .SetTitle("Last crash report")
                    .Show();
            }
            catch (Exception ex)
            {
                new AlertDialog.Builder(this).SetNegativeButton("Close", (sender, args) =>
                {
                }).SetMessage(ex.FullMessageDetailed())
                    .SetTitle("Cannot display last crash report")
                    .Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the handlers this instance added in InitCrashOnDebug.
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomainOnUnhandledException;
            TaskScheduler.UnobservedTaskException -= TaskSchedulerOnUnobservedTaskException;
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser -= AndroidEnvironment_UnhandledExceptionRaiser;
            base.Dispose(disposing);
        }
        
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Cleared only when this instance is still the current one, so a newer MainActivity
            // registered in its own OnCreate is not cleared when an older one is destroyed.
            if (PrimaryActivity == this)
                PrimaryActivity = null;
        }
    }
}
