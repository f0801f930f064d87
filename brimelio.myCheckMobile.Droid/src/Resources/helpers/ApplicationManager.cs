using Android.Content;
using brimelio.myCheckMobile.Droid.Resources.helpers;
using brimelio.myCheckMobile.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(ApplicationManager))]

namespace brimelio.myCheckMobile.Droid.Resources.helpers
{
    public class ApplicationManager : IApplicationManager
    {
        /// <summary>
        /// The application context, set by MainActivity when it starts.
        /// </summary>
        public static Context MainContext { get; set; }

        /// <summary>
        /// Ends the app's process, so every activity closes at once.
        /// </summary>
        public void CloseApp()
        {
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }
    }
}
