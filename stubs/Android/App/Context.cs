// Stand-in for the context side of Android (Android.Content, Android.Content.Res, Android.Content.PM, Android.Util):
// the application context and the base context it wraps, the device's resources and display metrics, the package
// manager. Called members only.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.Util;

namespace Android.Content
{
    public class ContextWrapper : Context
    {
        public virtual Context BaseContext => ContextImpl.Instance;

        public virtual Context ApplicationContext => Android.App.Application.Context;

        // One display, so every context shares the device's resources.
        public virtual Resources Resources => Resources.Device;

        public virtual PackageManager PackageManager { get; } = new PackageManager();

        public virtual string PackageName => PackageManager.AppPackageName;

        public virtual Java.Lang.Object GetSystemService(string name) => name == "window" ? Android.Views.WindowManager.Default
            : name == InputMethodService ? Android.Views.InputMethods.InputMethodManager.Default : null;

        public virtual Context CreateConfigurationContext(Configuration overrideConfiguration)
        {
            Resources.Configuration.FontScale = overrideConfiguration.FontScale;
            return this;
        }
    }

    // The context an activity or the application wraps (Android's ContextImpl).
    sealed class ContextImpl : Context
    {
        internal static readonly ContextImpl Instance = new ContextImpl();
    }

    public class Intent : Java.Lang.Object
    {
        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Type Component { get; }

        public string DataString { get; set; }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    public enum Permission { Denied = -1, Granted = 0 }

    [Flags]
    public enum PackageInfoFlags { }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        // The installed package is the app's own assembly: its name and version.
        static System.Reflection.Assembly App => Android.App.Activity.AppAssembly ?? System.Reflection.Assembly.GetEntryAssembly();

        internal static string AppPackageName => App.GetName().Name;

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo { VersionName = App.GetName().Version?.ToString(3) };
    }
}

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public float FontScale { get; set; } = 1f;

        public int SmallestScreenWidthDp => (int)(Math.Min(DisplayMetrics.Device.WidthPixels, DisplayMetrics.Device.HeightPixels) / DisplayMetrics.Device.Density);
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Device = new Resources();

        public virtual Configuration Configuration { get; } = new Configuration();

        public virtual DisplayMetrics DisplayMetrics => DisplayMetrics.Device;
    }
}

namespace Android.Util
{
    public enum DisplayMetricsDensity { Medium = 160, Xhigh = 320, D440 = 440 }

    public class DisplayMetrics : Java.Lang.Object
    {
        // The device's screen: a phone in portrait, or with Android.Screen.TextScreen.Tablet a tablet in landscape.
        static DisplayMetrics device;
        internal static DisplayMetrics Device => device ??= Android.Screen.TextScreen.Tablet
            ? new DisplayMetrics { WidthPixels = 2560, HeightPixels = 1600, DensityDpi = DisplayMetricsDensity.Xhigh, Density = 2f, ScaledDensity = 2f }
            : new DisplayMetrics { WidthPixels = 1080, HeightPixels = 2340, DensityDpi = DisplayMetricsDensity.D440, Density = 2.75f, ScaledDensity = 2.75f };

        internal static void ResetDevice() => device = null;

        public static int DensityDeviceStable => (int)Device.DensityDpi;

        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public DisplayMetricsDensity DensityDpi { get; set; }

        public float Density { get; set; }

        public float ScaledDensity { get; set; }

        public virtual void SetTo(DisplayMetrics o)
        {
            WidthPixels = o.WidthPixels;
            HeightPixels = o.HeightPixels;
            DensityDpi = o.DensityDpi;
            Density = o.Density;
            ScaledDensity = o.ScaledDensity;
        }
    }
}

// Context itself is kept in Android/Context.cs; the members the app calls on it are reached through here (in the global
// namespace, so every file sees them, as members of Context would be).
public static class AndroidContextMembers
{
    // The base context (ContextImpl) answers as the application does: one package, one display.
    static Android.Content.ContextWrapper Wrapper(Android.Content.Context context)
        => context as Android.Content.ContextWrapper ?? (Android.Content.ContextWrapper)Android.App.Application.Context;

    extension(Android.Content.Context context)
    {
        public Android.Content.Context ApplicationContext => Wrapper(context).ApplicationContext;
        public Resources Resources => Wrapper(context).Resources;
        public PackageManager PackageManager => Wrapper(context).PackageManager;
        public string PackageName => Wrapper(context).PackageName;
        public Java.Lang.Object GetSystemService(string name) => Wrapper(context).GetSystemService(name);
        public Android.Content.Context CreateConfigurationContext(Configuration overrideConfiguration) => Wrapper(context).CreateConfigurationContext(overrideConfiguration);
    }
}
