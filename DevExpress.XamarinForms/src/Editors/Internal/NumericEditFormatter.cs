/*
 * Formats a nullable decimal for display in the current culture, returning an empty string for
 * null.
 */
using System.Globalization;
using DevExpress.Core;

namespace DevExpress.XamarinForms.Editors.Internal {
    public static class NumericEditFormatter {
        /// <summary>
        /// -1 means no limit on decimal digits.
        /// </summary>
        const int unlimitedDecimalDigitCount = -1;
        public static string GetDisplayText(decimal? editorValue, string editorDisplayFormat) {
            return GetDisplayText(editorValue, unlimitedDecimalDigitCount, editorDisplayFormat);
        }

        public static string GetDisplayText(decimal? editorValue, int maxDecimalDigitCount, string editorDisplayFormat) {
            CultureInfo ci = CultureInfo.CurrentCulture;

            if (editorValue == null) return string.Empty;
            decimal value = editorValue.Value;

            string maxDigitFmt = null;
            // A digit limit of 2 builds the pattern "0.##". A non-empty display format replaces
            // that pattern, and with neither, the value's plain culture ToString is used.
            if (maxDecimalDigitCount >= 0)
                maxDigitFmt = "0." + new string('#', maxDecimalDigitCount);
            if (!string.IsNullOrEmpty(editorDisplayFormat)) {
                maxDigitFmt = editorDisplayFormat;
            }
            return string.IsNullOrEmpty(maxDigitFmt) ? value.ToString(ci) : FormatStringConverter.GetFormattedValue(maxDigitFmt, value, ci)?.ToString();
        }
    }
}
