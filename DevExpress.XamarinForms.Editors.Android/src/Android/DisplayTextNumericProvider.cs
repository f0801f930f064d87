/*
 * Formats numeric editor text for display. It parses the raw text through the NumericEditManager
 * and formats the parsed value with the given format string.
 */
using System;
using DevExpress.Xamarin.Android.Editors;

namespace DevExpress.XamarinForms.Editors.Android {
    public class DisplayTextNumericProvider : DisplayTextProvider {
        NumericEditManager manager;
        internal DisplayTextNumericProvider(NumericEditManager manager) {
            this.manager = manager;
        }    
        public override Java.Lang.ICharSequence FormatFormatted(Java.Lang.ICharSequence format, Java.Lang.ICharSequence text) {
            string sequence = string.Empty;
            if(text != null) {
              // Without a manager, the parsed value is null and the formatter receives null. A
              // null text skips both steps and yields an empty string.
              var convertedValue =  manager?.ParseValue(text.ToString());
              sequence = Internal.NumericEditFormatter.GetDisplayText(convertedValue, -1, format.ToString());
            }
            return new Java.Lang.String(sequence);
        }
    }
}
