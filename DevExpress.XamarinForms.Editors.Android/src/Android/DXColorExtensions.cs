/*
 * Converts Forms colors for tinting icons and keeps transparent values explicitly transparent.
 */
using System;
using Android.Graphics;
using DevExpress.Utils;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    static class DXColorExtensions {
        /// <summary>
        /// Transparent white, passed to ToAndroid as the color to use when the Forms color is
        /// Default.
        /// </summary>
        static global::Xamarin.Forms.Color EmptyColor = new global::Xamarin.Forms.Color(1.0, 1.0, 1.0, 0.0);
        public static global::Android.Graphics.Color ToAndroidIconColorDX(this global::Xamarin.Forms.Color xfColor) {
            // A color equal to DXColor.Transparent maps directly to Android's transparent color
            // and skips the default-color conversion.
            if(object.Equals(xfColor, DevExpress.Utils.DXColor.Transparent)) return global::Android.Graphics.Color.Transparent;
            return xfColor.ToAndroid(EmptyColor);
        }
    }
}
