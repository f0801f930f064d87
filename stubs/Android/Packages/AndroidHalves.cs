// Stand-ins for the Android halves of the packages MainActivity initialises (Rg.Plugins.Popup, ZXing.Net.Mobile,
// Xamarin.Essentials, Glidex.Forms); their shared halves are in stubs/Packages. Popup.Init shows the popup stack
// on the text screen; the rest has nothing to set up on this host.
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Screen;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static void Init(Context context) => TextScreen.TopPopup = () => PopupNavigation.Instance.PopupStack.LastOrDefault();
    }
}

namespace Rg.Plugins.Popup.Droid.Renderers
{
    public class PopupPageRenderer : Java.Lang.Object
    {
        public PopupPageRenderer(Context context) { }
    }
}

namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        public static void Init() { }
    }
}

namespace ZXing.Net.Mobile.Android
{
    public static class PermissionsHandler
    {
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
    }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Activity activity, Bundle bundle) { }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
    }
}

namespace Android.Glide
{
    public static class Forms
    {
        public static void Init(Activity activity) { }
    }
}
