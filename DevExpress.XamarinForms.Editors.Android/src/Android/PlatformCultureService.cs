/*
 * Provides the device's 24-hour clock setting to shared editor code, registered as a
 * DependencyService implementation of IPlatformCultureService.
 */
using System;
using Android.App;
using DevExpress.XamarinForms.Editors.Internal;
using Android.Text.Format;

[assembly: Xamarin.Forms.Dependency(typeof(DevExpress.XamarinForms.Editors.Android.PlatformCultureService))]

namespace DevExpress.XamarinForms.Editors.Android {
    class PlatformCultureService : Java.Lang.Object,IPlatformCultureService {
        #region IPlatformCultureService implementation
        /// <summary>
        /// Reads the system setting on each access without caching, so a change in device settings
        /// is reflected the next time the property is read.
        /// </summary>
        public bool Is24HourFormatCulture {
            get {
                return is24Culture();
            }
        }
        #endregion
        bool is24Culture() {
            return DateFormat.Is24HourFormat(Application.Context);
        }
    }
}
