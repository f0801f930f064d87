using System;
using System.Globalization;

namespace DevExpress.Core {
    /// <summary>
    /// Formats a value with either a bare .NET pattern ("0.##", "d") or a composite format
    /// ("{0:0.##} kg"). A null or empty format returns the value unchanged.
    /// </summary>
    public static class FormatStringConverter {
        public static object GetFormattedValue(string format, object value, CultureInfo culture) {
            if(string.IsNullOrEmpty(format) || value == null)
                return value;
            culture = culture ?? CultureInfo.CurrentCulture;
            if(format.Contains("{"))
                return string.Format(culture, format, value);
            if(value is IFormattable formattable)
                return formattable.ToString(format, culture);
            return value;
        }
    }
}
