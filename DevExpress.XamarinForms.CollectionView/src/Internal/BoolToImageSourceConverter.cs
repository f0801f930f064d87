/*
 * Converts between a bool and one of two image sources held in settable properties, in both
 * binding directions.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    /// <summary>Maps true to TrueSource and anything else to FalseSource (group arrows).</summary>
    public class BoolToImageSourceConverter : IValueConverter {
        public ImageSource TrueSource { get; set; }
        public ImageSource FalseSource { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A null or non-bool value gives FalseSource.
            return value is bool b && b ? TrueSource : FalseSource;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            if(value == null) return false;
            // A value not equal to TrueSource, including FalseSource, converts back to false, so
            // when TrueSource is null nothing converts back to true.
            return Equals(value, TrueSource);
        }
    }
}
