/*
 * Asks a platform service registered with DependencyService whether the culture uses a 24-hour
 * clock, and returns null when no service is found or the lookup throws.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Internal {
    static class PlatformCultureFormat {
        public static bool? Is24HourFormatCulture {
            get {
                IPlatformCultureService service;
                try {
                    service = DependencyService.Get<IPlatformCultureService>();
                }
                catch {
                    return null;
                }
                return service?.Is24HourFormatCulture;
            }
        }
    }
}
