/*
 * Turns image bytes into an ImageSource through the DataCache service. Null bytes give the bundled
 * shortlogo.png unless compatibility mode is on, in which case the result is null.
 */
using System;
using System.Globalization;
using brimelio.myCheckMobile.Cache;
using brimelio.myCheckMobile.Helpers;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Converters
{
	public class ByteToImageFieldConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource imageResult = null;
            // Any failure in the cast or the cache lookup is swallowed and yields a null image, so
            // the bound view shows nothing.
            try
            {
                if (value != null)
                    imageResult = DependencyService.Get<DataCache>().Image((byte[])value);
                else if (!Settings.IsCompatibilityModeSettings)
                    imageResult = ImageSource.FromFile("shortlogo.png");
            }
            catch
            {
            }
            return imageResult;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
