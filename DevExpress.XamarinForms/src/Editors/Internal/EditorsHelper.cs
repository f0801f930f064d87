/*
 * Static helpers that forward settings and calls to date, time and base editors, and decide
 * whether a time format mode means a 24-hour clock.
 */
using System;
using System.Globalization;
using System.Linq;
using DevExpress.Core;

namespace DevExpress.XamarinForms.Editors.Internal {
    public static class EditorsHelper {
        /// <summary>
        /// Read once at type initialization. A null value means the platform gave no answer, so
        /// Auto falls back to the current culture on each call.
        /// </summary>
        static bool? is24CultureFormat = PlatformCultureFormat.Is24HourFormatCulture; // cache it due to performance reasons
        public static void UpdateValueOnFocus(DateEdit edit, bool value) {
            edit.SetDateOnShowDialog = value;
        }
        public static void UpdateValueOnFocus(TimeEdit edit, bool value) {
            edit.SetTimeOnShowDialog = value;
        }
        public static void FinishEdit(EditBase editor) {
            editor.FinishEdit();
        }
        public static void SetFormat(TimeEdit edit, string value) {
            edit.Format = value;
        }

        /// <summary>
        /// HourFormat24 gives true, Auto is resolved, and any other mode gives false. For example,
        /// on the culture fallback the pattern "h:mm tt" has no "H" and yields false, while "HH:mm"
        /// yields true.
        /// </summary>
        public static bool GetIs24HourFormat(TimeFormatMode timeFormatMode) {
            var is24HourFormat = timeFormatMode == TimeFormatMode.HourFormat24;
            if (timeFormatMode == TimeFormatMode.Auto) {
                is24HourFormat = is24CultureFormat ?? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains("H");
            }
            return is24HourFormat;
        }
    }
}
