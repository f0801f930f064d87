/*
 * Maps standard .NET format specifiers to date-only patterns and moves hours and minutes between
 * DateTime and TimeSpan values, taking every other component from a reference value.
 */
using Xamarin.Forms;
using System;

namespace DevExpress.XamarinForms.Editors {
    public class DateTimeConverter {
        /// <summary>
        /// Each listed single-character specifier is replaced by a date pattern: "o" becomes
        /// "yyyy-MM-dd" and "F" becomes "D", for example. Any other string, including custom
        /// patterns, is returned unchanged.
        /// </summary>
        public static string ConvertToDateFormat(string originalFormat) {
            switch(originalFormat) {
                case "O":
                case "o":
                case "s":
                case "u":
                    return "yyyy-MM-dd";
                case "g":
                case "G":
                case "t":
                    return "d";
                case "f":
                case "F":
                case "U":
                case "T":
                    return "D";
                case "r":
                case "R":
                    return "ddd, dd MMM yyyy";
            }
            return originalFormat;
        }
        /// <summary>
        /// Only hour and minute come from time. Example: time 14:30 with reference 2.08:15:45.500
        /// gives 2.14:30:45.500. A null time gives null.
        /// </summary>
        public static TimeSpan? TimeSpanFromTime(DateTime? time, TimeSpan referencedTimeSpan) {
            return time != null
                ? new TimeSpan(referencedTimeSpan.Days, time.Value.Hour, time.Value.Minute,
                referencedTimeSpan.Seconds, referencedTimeSpan.Milliseconds)
                : default(TimeSpan?);
        }
        /// <summary>
        /// Hours and minutes come from the span, and its days and seconds are dropped; date, second
        /// and millisecond come from referenceDate. A null span gives null.
        /// </summary>
        public static DateTime? TimeFromTimeSpan(TimeSpan? timeSpan, DateTime referenceDate) {
            return timeSpan != null
                ? new DateTime(referenceDate.Year, referenceDate.Month, referenceDate.Day,
                timeSpan.Value.Hours, timeSpan.Value.Minutes, referenceDate.Second, referenceDate.Millisecond)
                : default(DateTime?);
        }
    }
}
