using System;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Reads the "HH:mm" parts of the "HH:mm - HH:mm" texts that the models show for air times
    /// (the layout of the detail forms' masks, as in SubBlockModel.BroadcastTime).
    /// </summary>
    internal static class TimeText
    {
        /// <summary>
        /// "HH:mm" at position start (0 for the start time, 8 for the end time) as a time on
        /// DateTimeUtil.FixedDate; an empty or malformed text gives midnight of that date.
        /// </summary>
        public static DateTime Parse(string text, int start)
        {
            DateTime day = DateTimeUtil.FixedDate;
            int hour, minute;
            if (text != null && text.Length >= start + 5
                && Int32.TryParse(text.Substring(start, 2), out hour)
                && Int32.TryParse(text.Substring(start + 3, 2), out minute)
                && hour >= 0 && hour < 24 && minute >= 0 && minute < 60)
            {
                return new DateTime(day.Year, day.Month, day.Day, hour, minute, 0);
            }
            return new DateTime(day.Year, day.Month, day.Day);
        }
    }
}
