using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Core.Android {
    /// <summary>
    /// Turns a Forms image source into a native drawable: the bitmap the platform's loader gives,
    /// or null when there is no image.
    /// </summary>
    public static class ImageConverter {
        public static async Task<Drawable> ToDrawableAsync(this ImageSource source) {
            if(source == null)
                return null;
            var bitmap = await new ImageLoaderSourceHandler().LoadImageAsync(source, global::Android.App.Application.Context);
            return bitmap == null ? null : new BitmapDrawable(global::Android.App.Application.Context.Resources, bitmap);
        }
    }
}

namespace DevExpress.XamarinForms.Core.Android.Utils {
    /// <summary>Runs an action on the main thread, at once when already there.</summary>
    public static class ThreadUtils {
        public static void RunSafe(System.Action action) {
            if(Device.IsInvokeRequired)
                Device.BeginInvokeOnMainThread(action);
            else
                action();
        }
    }
}
