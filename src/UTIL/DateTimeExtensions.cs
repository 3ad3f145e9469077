/*
 * Computes a date's week within its month as its week-of-year minus that of the month's first day,
 * plus one, with weeks starting on Sunday; if the 1st is a Saturday, the 2nd falls in week 2.
 */
using System;
using System.Globalization;

namespace ELVELIA.UTIL
{
    static class DateTimeExtensions
    {
        private static GregorianCalendar _gc = new GregorianCalendar();

        public static int GetWeekOfMonth(this DateTime time)
        {
            DateTime first = new DateTime(time.Year, time.Month, 1);
            return time.GetWeekOfYear() - first.GetWeekOfYear() + 1;
        }

        private static int GetWeekOfYear(this DateTime time)
        {
            return _gc.GetWeekOfYear(time, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
        }
    }

}
