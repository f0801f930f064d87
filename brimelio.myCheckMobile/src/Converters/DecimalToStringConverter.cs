/*
 * Formats decimals as grouped numbers with a set count of decimal places and parses such text
 * back, so a decimal entry can round-trip through a text field.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
    public class DecimalToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = value.ToString();
            if (value is decimal dec)
            {
                if (parameter == null)
                    parameter = 2;

                // The parameter is the count of decimal places in the "n" format; for example
                // 1234.5m with the default 2 shows as "1,234.50" under an English culture. Other
                // types keep their plain ToString text.
                result = dec.ToString($"n{parameter.ToString()}");
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parsing reads the number format that Convert writes, group separators included, so
            // "1,234.50" under an English culture gives 1234.5m.
            if (decimal.TryParse(value as string, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal result))
            {
                return result;
            }
            // Unparsable text goes back unchanged.
            return value;
        }
    }
}
