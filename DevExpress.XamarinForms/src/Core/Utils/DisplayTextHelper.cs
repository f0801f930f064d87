using System.Globalization;
using DevExpress.Core;

namespace DevExpress.XamarinForms.Core.Utils {
    /// <summary>
    /// The text an editor shows for a value under its display format ("{0:N2}" or "N2"); the
    /// value's own text when there is no format.
    /// </summary>
    public class DisplayTextHelper {
        public static DisplayTextHelper Instance { get; } = new DisplayTextHelper();

        public string GetDisplayText(string format, object value) {
            return FormatStringConverter.GetFormattedValue(format, value, CultureInfo.CurrentCulture)?.ToString() ?? string.Empty;
        }
    }
}
