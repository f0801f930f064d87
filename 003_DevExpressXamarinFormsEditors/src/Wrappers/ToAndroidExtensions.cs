namespace DevExpress.XamarinForms.Editors.Wrappers {
    /// <summary>
    /// Maps the shared icon alignment to the native position; values without a native counterpart
    /// throw instead of falling back silently.
    /// </summary>
    internal static class ToAndroidExtensions {
        public static DevExpress.Xamarin.Android.Editors.NumericEditIconPositon ToAndroid(this UpDownIconAlignment alignment) {
            switch(alignment) {
                case UpDownIconAlignment.Center:
                    return DevExpress.Xamarin.Android.Editors.NumericEditIconPositon.Center;
                case UpDownIconAlignment.Left:
                    return DevExpress.Xamarin.Android.Editors.NumericEditIconPositon.Left;
                case UpDownIconAlignment.Right:
                    return DevExpress.Xamarin.Android.Editors.NumericEditIconPositon.Right;
                default:
                    throw new System.NotImplementedException(string.Format("Unexpected UpDownIconAlignment: {0}", alignment));
            }
        }
    }
}
