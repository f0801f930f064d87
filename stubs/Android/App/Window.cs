// Stand-in for the window manager's display (Android.Views): its rotation, read through the "window" system service.
using Android.Runtime;

namespace Android.Views
{
    public enum SoftInput { StateVisible = 5 }

    public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }

    public class Display : Java.Lang.Object
    {
        // The screen stays in its natural orientation (portrait phone, landscape tablet).
        public SurfaceOrientation Rotation { get; set; }
    }

    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    class WindowManager : Java.Lang.Object, IWindowManager
    {
        internal static readonly WindowManager Default = new WindowManager();

        public Display DefaultDisplay { get; } = new Display();
    }
}

namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject => (TResult)instance;
    }
}
