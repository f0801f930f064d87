/*
 * Maps UpDownIconAlignment to the native icon position: Both puts down at the start and up at the
 * end, Start puts both at the start, End puts both at the end, and any other value throws
 * NotImplementedException.
 */
namespace DevExpress.XamarinForms.Editors.Wrappers {
    internal static class ToAndroidExtensions {
        public static DevExpress.Xamarin.Android.Editors.NumericEditIconPositon ToAndroid(this UpDownIconAlignment alignment) {
            switch(alignment) {
                case UpDownIconAlignment.Both:
                    return DevExpress.Xamarin.Android.Editors.NumericEditIconPositon.DownStartUpEnd;
                case UpDownIconAlignment.Start:
                    return DevExpress.Xamarin.Android.Editors.NumericEditIconPositon.DownStartUpStart;
                case UpDownIconAlignment.End:
                    return DevExpress.Xamarin.Android.Editors.NumericEditIconPositon.DownEndUpEnd;
                default:
                    throw new System.NotImplementedException(string.Format("Unexpected UpDownIconAlignment: {0}", alignment));
            }
        }
    }
}
