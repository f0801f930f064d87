/*
 * Turns a color string from a binding into a Color: null or empty gives the platform default, the
 * word Accent gives the accent color, and anything else is read as hex.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
	public class StringToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null becomes an empty string so that it reaches the Default case.
            var colorString = (value ?? "").ToString();

            switch (colorString)
            {
                case "":
                    return Color.Default;
                case "Accent":
                    return Color.Accent;
                default:
                    return Color.FromHex(colorString);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
