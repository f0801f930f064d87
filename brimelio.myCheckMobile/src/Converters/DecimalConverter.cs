/*
 * Two-way conversion between decimals and text: null shows as "0", and empty or unparsable text
 * reads back as zero.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
	public class DecimalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return "0";

            // No format is given, so the decimal keeps its scale, and 1.50m shows as "1.50".
            return ((decimal)value).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var stringValue = value as string;

            if (string.IsNullOrEmpty(stringValue))
                stringValue = "0";

            if (decimal.TryParse(stringValue, out decimal result))
                return result;

            return 0;
        }
    }
}
