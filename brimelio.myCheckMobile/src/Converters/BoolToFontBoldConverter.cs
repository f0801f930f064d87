/*
 * Turns a boolean true into bold font attributes and anything else, null or non-boolean included,
 * into none. ConvertBack throws, so only one-way bindings can use it.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
    public class BoolToFontBoldConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? FontAttributes.Bold : FontAttributes.None;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
