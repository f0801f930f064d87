/*
 * Formats the time the native time picker reports into display text. It falls back to a 12- or
 * 24-hour pattern when no format string is set.
 */
using System;
using Android.Content;
using DevExpress.XamarinForms.Core.Utils;

namespace DevExpress.XamarinForms.Editors.Android {
    public class TimeFormatter : Java.Lang.Object, DevExpress.Xamarin.Android.Editors.ITimeFormatter {
        public string FormatString { get; set; }
        public TimeEdit Element { get; set; }
        public Java.Lang.ICharSequence FormatFormatted(int hour, int minute, bool is24Hour) {
            // A negative hour means no time is selected and yields an empty string.
            if(hour < 0 ) {
                return new Java.Lang.String(string.Empty);
            }
            // An empty FormatString picks "HH:mm" in 24-hour mode and "hh:mm tt" otherwise, so
            // 14:05 shows as "14:05" or "02:05 PM".
            var format = string.IsNullOrEmpty(FormatString)
                ? (is24Hour ? "HH:mm" : "hh:mm tt")
                : FormatString;
            // Seconds and milliseconds come from the element's current Time, or are zero when it
            // is null. The date part is today and affects only formats that show a date. Element
            // must be set before this is called.
            var time = Element.Time.GetValueOrDefault();
            var dateTime = DateTime.Today.Add(new TimeSpan(0,hour,minute,time.Seconds,time.Milliseconds));
            var text = DisplayTextHelper.Instance.GetDisplayText(format, dateTime);
            return new Java.Lang.String(text);
        }
    }
}
