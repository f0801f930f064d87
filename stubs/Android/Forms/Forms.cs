// Stand-in for Xamarin.Forms' Android platform start (Forms.Init, FormsMaterial.Init): installs the Forms platform
// services a device gives (main-thread dispatcher and timers on the main loop, animation ticker, named sizes, system
// styles, screen size and idiom), so that the app's Application and pages work, and registers the renderers and
// services the app's assemblies export. Called members only.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Screen;
using Android.Util;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            if (!MainLoop.IsMainThread)
                MainLoop.Attach();
            var metrics = DisplayMetrics.Device;
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo(metrics);
            // Forms on Android takes a smallest width of 600 dp or more for a tablet.
            Device.SetIdiom(Math.Min(metrics.WidthPixels, metrics.HeightPixels) / metrics.Density >= 600 ? TargetIdiom.Tablet : TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            Ticker.SetDefault(new MainLoopTicker());
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            // The app's assemblies (those beside it, as in its package) are loaded at the start, as Xamarin.Android
            // preloads them, and the renderers and services they export ([assembly: ExportRenderer],
            // [assembly: Dependency]) are registered.
            LoadPackage(Path.GetDirectoryName((global::Android.App.Activity.AppAssembly ?? Assembly.GetEntryAssembly()).Location));
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }

        static void LoadPackage(string folder)
        {
            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToHashSet();
            foreach (var file in Directory.GetFiles(folder, "*.dll"))
            {
                if (loaded.Contains(Path.GetFileNameWithoutExtension(file)))
                    continue;
                try
                {
                    Assembly.Load(AssemblyName.GetAssemblyName(file));
                }
                catch (BadImageFormatException)
                {
                    // A native library, not an assembly.
                }
            }
        }
    }

    public static class FormsMaterial
    {
        // Material renderers have nothing to draw on the text screen.
        public static void Init(Context context, Bundle bundle) { }
    }

    class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();

        public bool IsInvokeRequired => !MainLoop.IsMainThread;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => MainLoop.Post(action);

        public Ticker CreateTicker() => new MainLoopTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            var hash = MD5.HashData(Encoding.UTF8.GetBytes(input));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }

        // The sizes Forms gives on Android, in dp.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Default:
                    return typeof(Button).IsAssignableFrom(targetElementType) || typeof(Label).IsAssignableFrom(targetElementType) ? 14 : 18;
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: throw new ArgumentOutOfRangeException(nameof(size));
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync(uri, cancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("The text screen keeps no image cache.");

        public void OpenUriAction(Uri uri) => TextScreen.Out.WriteLine("(opens " + uri + ")");

        public void StartTimer(TimeSpan interval, Func<bool> callback) => MainLoop.PostDelayed(interval, () =>
        {
            if (callback())
                StartTimer(interval, callback);
        });

        public void QuitApplication() => global::Android.App.Activity.KillAll();

        // No renderer measures on the text screen: a line of the element's text at 14 dp, or 40 x 40.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as Entry)?.Text;
            var size = text == null ? new Size(40, 40) : new Size(Math.Min(text.Length * 8, widthConstraint), 19);
            return new SizeRequest(size);
        }
    }

    class AndroidDeviceInfo : DeviceInfo
    {
        readonly DisplayMetrics metrics;

        public AndroidDeviceInfo(DisplayMetrics metrics)
        {
            this.metrics = metrics;
            CurrentOrientation = metrics.WidthPixels > metrics.HeightPixels ? DeviceOrientation.Landscape : DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(metrics.WidthPixels, metrics.HeightPixels);

        public override Size ScaledScreenSize => new Size(metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);

        public override double ScalingFactor => metrics.Density;
    }

    // Animation frames every 16 ms on the main loop while animations run.
    class MainLoopTicker : Ticker
    {
        bool enabled, scheduled;

        protected override void EnableTimer()
        {
            enabled = true;
            Schedule();
        }

        protected override void DisableTimer() => enabled = false;

        void Schedule()
        {
            if (scheduled)
                return;
            scheduled = true;
            MainLoop.PostDelayed(TimeSpan.FromMilliseconds(16), () =>
            {
                scheduled = false;
                if (!enabled)
                    return;
                SendSignals(-1);
                if (enabled)
                    Schedule();
            });
        }
    }

    // The device styles (Device.Styles) the Android platform supplies.
    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary
        {
            { Device.Styles.TitleStyleKey, LabelStyle(24) },
            { Device.Styles.SubtitleStyleKey, LabelStyle(16) },
            { Device.Styles.BodyStyleKey, LabelStyle(14) },
            { Device.Styles.CaptionStyleKey, LabelStyle(12) },
            { Device.Styles.ListItemTextStyleKey, LabelStyle(16) },
            { Device.Styles.ListItemDetailTextStyleKey, LabelStyle(14) },
        };

        static Style LabelStyle(double fontSize) => new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = fontSize } } };
    }
}
