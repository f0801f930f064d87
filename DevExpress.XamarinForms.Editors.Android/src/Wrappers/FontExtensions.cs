/*
 * Gives a Font's size in scaled pixels, used for the Sp label size in CheckEditWrapper.
 */
using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers
{
    internal static class FontExtensions
    {
        public static float GetSize(this Font font)
        {
            return font.ToScaledPixel();
        }
    }
}
