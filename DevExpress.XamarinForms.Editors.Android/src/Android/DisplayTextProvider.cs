/*
 * Base display-text formatter for native editors. It passes the text and format string to
 * DisplayTextHelper and returns the result as a Java string.
 */
using System;
using DevExpress.XamarinForms.Core.Utils;

namespace DevExpress.XamarinForms.Editors.Android {
    public class DisplayTextProvider : Java.Lang.Object,DevExpress.Xamarin.Android.Editors.IDisplayTextFormatter {
        /// <summary>
        /// Virtual so numeric editors can parse before formatting. A null text returns an empty
        /// string. A null format is not checked, because its ToString is called directly.
        /// </summary>
        public virtual Java.Lang.ICharSequence FormatFormatted(Java.Lang.ICharSequence format, Java.Lang.ICharSequence text) {
            string sequence = string.Empty;
            if(text != null) {
                var s = text.ToString();
                sequence = DisplayTextHelper.Instance.GetDisplayText(format.ToString(), s);
            }
            return new Java.Lang.String(sequence);
        }
    }
}
