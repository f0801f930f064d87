/*
 * Turns a height into a margin that pushes content down by that amount with the other sides zero;
 * for example 44.0 gives a top margin of 44.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
	public class HeightToMarginConverter : IValueConverter
	{
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = new Thickness(0d);
            // Null gives an all-zero margin; any other value must be a boxed double for the
            // unboxing cast.
            if (value != null)
                result.Top = (double)value;

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
