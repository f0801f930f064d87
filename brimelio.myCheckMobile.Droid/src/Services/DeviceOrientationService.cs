/*
 * Reads the current display rotation and reports it to shared code as portrait or landscape.
 */
using Android.Views;
using Java.Interop;
using brimelio.myCheckMobile.Droid;
using brimelio.myCheckMobile.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(brimelio.myCheckMobile.Droid.Services.DeviceOrientationService))]

namespace brimelio.myCheckMobile.Droid.Services
{
    public class DeviceOrientationService : IDeviceOrientation
    {
        public DeviceOrientationService()
        {
        }

        public DeviceOrientations GetOrientation()
        {
            // Gets the window manager from the application context, so no activity is needed.
            SurfaceOrientation rotation = global::Android.App.Application.Context.GetSystemService("window").JavaCast<IWindowManager>().DefaultDisplay.Rotation;

            // Rotation90 and Rotation270 map to Landscape, while Rotation0 and Rotation180 map to
            // Portrait. This relates to the display's natural orientation, not to its pixel size.
            if (rotation == SurfaceOrientation.Rotation90 || rotation == SurfaceOrientation.Rotation270)
            {
                return DeviceOrientations.Landscape;
            }
            else
            {
                return DeviceOrientations.Portrait;
            }
        }
    }
}
