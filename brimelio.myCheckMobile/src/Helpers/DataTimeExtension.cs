using System;

namespace brimelio.myCheckMobile.Helpers
{
    /// <summary>
    /// Date texts shown to the waiter, in the current culture.
    /// </summary>
    public static class DataTimeExtension
    {
        public static string FormattedHourAndMinute(this DateTime date)
        {
            return date.ToString("HH:mm");
        }

        public static string FormattedDateTime(this DateTime date)
        {
            return date.ToString("g");
        }
    }
}
