/*
 * Maps a bound value to TrueBrush when it is the boolean true, and to FalseBrush otherwise,
 * including null and non-boolean values. ConvertBack throws, so only one-way bindings can use it.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
    public class BoolToBrushConverter : IValueConverter
    {
        public Color TrueBrush { get; set; }
        public Color FalseBrush { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? TrueBrush : FalseBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
