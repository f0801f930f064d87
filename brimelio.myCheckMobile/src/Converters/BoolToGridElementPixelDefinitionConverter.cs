/*
 * Exposes the base bool-to-size logic as a value converter in absolute units; true with parameter
 * 40 gives a 40-unit row.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
	public class BoolToGridElementPixelDefinitionConverter : BoolToGridElementDefinitionConverter, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture, GridUnitType.Absolute);
        }
    }
}
