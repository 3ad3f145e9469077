/*
 * Splits the month of a given date into groups of its days, one group per calendar week, and gives
 * each group's month and abbreviated month name; the report class only holds two static integer
 * constants. WeekInMonth keeps the date, and each read of GroupWeekInMonth builds a new list of
 * DateInWeek objects.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;

namespace WindowsFormsApplication1 {
    public partial class rptDetailPlanBooking_synoza : DevExpress.XtraReports.UI.XtraReport {
        public static int LOAICNPS_THUONG = 0;
        public static int LOAICNPS_TGT = 1;
    }
    public class DateInWeek
    {

        public int Month
        {
            get
            {
                // An empty list gives a default DateTime, so Month is then 1.
                return DateTimeInWeek.FirstOrDefault().Month;
            }
        }
        public string MonthName
        {
            get
            {
            // A parameterless DateTimeFormatInfo is culture-invariant, so the names stay English
            // whatever the current culture is.
            return new DateTimeFormatInfo().GetAbbreviatedMonthName(Month);
            }
        }
        public List<DateTime> DateTimeInWeek { get; set; }
    }
    public class WeekInMonth
    {
        public WeekInMonth(DateTime datetime)
        {
            DateToGet = datetime;
        }
        public DateTime DateToGet { get; set; }
        public List<DateInWeek> GroupWeekInMonth
        {
            get
            {

            DateTime dateInMonth = DateToGet;
            Calendar cal = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            int year = dateInMonth.Year;
            int month = dateInMonth.Month;
            int daysInMonth = cal.GetDaysInMonth(year, month);
            IEnumerable<int> range = Enumerable.Range(1, daysInMonth);

            // Weeks start on Monday, so a month whose day 1 is a Sunday gets that day alone as its
            // first group. Groups keep the date order of their first day.
            var result = (from d in (from day in range
                                     select new DateTime(year, month, day))
                          group d by cal.GetWeekOfYear(d, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday)
                              into g
                              select new DateInWeek() { DateTimeInWeek = g.ToList() }).ToList();
            return result;
            }
        }
    }
}
