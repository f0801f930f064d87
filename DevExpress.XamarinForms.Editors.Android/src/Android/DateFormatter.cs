/*
 * Formats the date the native date picker reports into display text, using the Forms DateEdit's
 * format string and keeping the time of day the element already holds.
 */
using System;
using Android.Content;
using DevExpress.XamarinForms.Core.Utils;

namespace DevExpress.XamarinForms.Editors.Android {
    public class DateFormatter : Java.Lang.Object,DevExpress.Xamarin.Android.Editors.IDateFormatter {
        public DateEdit Element { get; set; }
        public string FormatString { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        public Java.Lang.ICharSequence FormatFormatted(int year, int monthZeroBased, int dayOfMonth) {
            // A negative year means there is no date to show, and it produces an empty string
            // instead of a DateTime that would fail.
            if(year < 0) {
                return new Java.Lang.String(string.Empty);
            }
            var date = Element.Date.GetValueOrDefault();
            // The native month is zero-based, so 1 is added: year 2024, month 0, day 5 becomes
            // January 5. Hour through millisecond come from Element.Date, or are midnight when it
            // is null. Element must be set before this is called.
            var dateTime = new DateTime(year, monthZeroBased + 1, dayOfMonth,date.Hour,date.Minute,date.Second,date.Millisecond);
            var text = DisplayTextHelper.Instance.GetDisplayText(FormatString, dateTime);
            return new Java.Lang.String(text);
        }
    }
}
