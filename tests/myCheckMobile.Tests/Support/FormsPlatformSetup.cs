// Test-only stand-in for the Forms platform services that Forms.Init installs on a device, for the
// library tests that run in the test process: the test thread is the main thread, named sizes are
// fixed numbers, and nothing here draws or measures natively.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace myCheckMobile.Tests.Support
{
    static class FormsPlatformSetup
    {
        /// <summary>
        /// ModuleInitializer runs Install once when the test assembly loads, before any test
        /// touches Device, so every Forms call in the process sees these services.
        /// </summary>
        [ModuleInitializer]
        internal static void Install()
        {
            Device.PlatformServices = new TestPlatformServices();
        }

        class TestPlatformServices : IPlatformServices
        {
            /// <summary>
            /// False, together with BeginInvokeOnMainThread calling the action directly, makes
            /// main-thread work synchronous, so its effects are visible as soon as the call
            /// returns.
            /// </summary>
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => Device.Android;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action) => action();
            /// <summary>
            /// The ticker's timer hooks do nothing, so animations driven by it never advance.
            /// </summary>
            public Ticker CreateTicker() => new NoTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            /// <summary>
            /// String.GetHashCode is randomized per process in .NET, so these hashes differ from
            /// run to run; the MD5 hash reuses it.
            /// </summary>
            public string GetHash(string input) => input.GetHashCode().ToString("x");
            public string GetMD5Hash(string input) => GetHash(input);
            public Color GetNamedColor(string name) => Color.Default;
            /// <summary>
            /// Example: NamedSize.Medium or Default falls to the last arm and gives 16.
            /// </summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
                size switch { NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Large => 22, _ => 16 };
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) { }
            public void QuitApplication() { }
            /// <summary>
            /// The callback is dropped, so code scheduled with Device.StartTimer never runs here.
            /// </summary>
            public void StartTimer(TimeSpan interval, Func<bool> callback) { }
        }

        class NoTicker : Ticker
        {
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }
    }
}
