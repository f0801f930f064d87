/*
 * Turns a bool into a grid row or column size: the size from the parameter in the given unit when
 * true, and zero when false, with Invert flipping the test. It implements no converter interface
 * itself; subclasses pick the unit.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
	public class BoolToGridElementDefinitionConverter
    {
        public bool Invert { get; set; }

        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture,
            GridUnitType gridUnitType)
        {
            var height = 1.0;
            if (parameter != null)
            {
                // With no parameter the size stays 1, but an unparsable parameter makes TryParse
                // write 0, so the row collapses even when visible.
                double.TryParse(parameter.ToString(), out height);
            }
            var isVisible = (bool)value;
            if (Invert)
            {
                isVisible = !isVisible;
            }
            return isVisible ? new GridLength(height, gridUnitType) : new GridLength(0.0);
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            return null;
        }
    }
}
