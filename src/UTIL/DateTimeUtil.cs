using System;
using System.Globalization;

namespace ELVELIA.UTIL
{
    /// <summary>
    /// Date helpers for months, quarters, days and the SQL date text.
    /// </summary>
    public static class DateTimeUtil
    {
        #region Constants
        /// <summary>
        /// The date that times of day are stored on (SQL Server's base date), so that only the
        /// time part of a schedule or air time carries meaning.
        /// </summary>
        public static DateTime FixedDate
        {
            get { return new DateTime(1900, 1, 1); }
        }

        /// <summary>
        /// Display format of date columns in the report grids.
        /// </summary>
        public static string VietnameseFormatString = "dd/MM/yyyy";

        private static readonly string[] _vnDays = new string[] { "Chủ nhật", "Thứ hai", "Thứ ba", "Thứ tư", "Thứ năm", "Thứ sáu", "Thứ bảy" };
        #endregion

        #region Months and quarters
        public static DateTime GetFirstDateOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// The last day of the month at 00:00, e.g. 15/02/2024 gives 29/02/2024.
        /// </summary>
        public static DateTime GetLastDateOfMonth(DateTime date)
        {
            return GetFirstDateOfMonth(date).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// First day of quarter (1-4) of year, e.g. (2, 2024) gives 01/04/2024.
        /// </summary>
        public static DateTime GetStartDateQuy(int quarter, int year)
        {
            if (quarter < 1 || quarter > 4)
                throw new ArgumentOutOfRangeException("quarter");
            return new DateTime(year, (quarter - 1) * 3 + 1, 1);
        }

        /// <summary>
        /// Last day of quarter (1-4) of year at 00:00, e.g. (2, 2024) gives 30/06/2024.
        /// </summary>
        public static DateTime GetEndDateQuy(int quarter, int year)
        {
            return GetStartDateQuy(quarter, year).AddMonths(3).AddDays(-1);
        }
        #endregion

        #region Days
        /// <summary>
        /// 00:00:00 of the day of time.
        /// </summary>
        public static DateTime GetBeginTimeToDate(DateTime time)
        {
            return time.Date;
        }

        /// <summary>
        /// 23:59:59 of the day of time (seconds are the finest unit the SQL text carries).
        /// </summary>
        public static DateTime GetEndTimeToDate(DateTime time)
        {
            return time.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Whether value lies between from and to, compared by day (time of day ignored). With
        /// inclusive the ends count as inside; without it they do not.
        /// </summary>
        public static bool InRange(DateTime from, DateTime to, DateTime value, bool inclusive)
        {
            DateTime d = value.Date;
            if (inclusive)
                return from.Date <= d && d <= to.Date;
            return from.Date < d && d < to.Date;
        }

        /// <summary>
        /// Vietnamese name of the week day, e.g. "Thứ hai" for Monday, "Chủ nhật" for Sunday.
        /// </summary>
        public static string GetVNDay(DateTime date)
        {
            return _vnDays[(int)date.DayOfWeek];
        }

        public static bool IsWeekendDay(DateTime date)
        {
            return date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;
        }
        #endregion

        #region SQL
        /// <summary>
        /// The date as SQL text in the ISO 8601 form DBVar writes ("yyyy-MM-ddTHH:mm:ss.fff"),
        /// without quotes: the caller (ReportFilterFrm.Paramenterized) adds them.
        /// </summary>
        public static string StandardizeDateTime(DateTime value)
        {
            return value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
