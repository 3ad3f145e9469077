using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.ViewObjects;
using Excel = Microsoft.Office.Interop.Excel;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Reads what a channel really aired: the TNS monitoring report (Excel) and the playout event
    /// log, to be compared with the daily schedule (UCManageDailyScheduleCtrl.Compare /
    /// CompareEventlog).
    /// </summary>
    public class UCEventLogCtrl
    {
        public UCEventLogCtrl()
        {
        }

        /// <summary>
        /// Lines of the TNS report file for the channel (TNSReportModel.TV = chanelCode), read through
        /// the Excel stand-in as MappingFrm reads it: first sheet, from row 2 up to the first empty
        /// cell in column E; columns C TV, D BrandName, F Campaign, G AdCode, H Dur, I StartTime, K PIB.
        /// </summary>
        public IList<TNSReportModel> GetReport(string chanelCode, string filePath)
        {
            IList<TNSReportModel> report = new List<TNSReportModel>();
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return report;
            Excel.Application excelApp = new Excel.Application();
            try
            {
                Excel.Workbook workBook = excelApp.Workbooks.Open(filePath, 0, true);
                Excel.Worksheet workSheet = (Excel.Worksheet)workBook.Worksheets[1];
                for (int row = 2; ((Excel.Range)workSheet.Cells[row, 5]).Value2 != null; row++)
                {
                    TNSReportModel item = new TNSReportModel();
                    item.TV = Cell(workSheet, row, 3);
                    if (!string.IsNullOrEmpty(chanelCode) && !string.Equals(item.TV, chanelCode, StringComparison.OrdinalIgnoreCase))
                        continue;
                    item.BrandName = Cell(workSheet, row, 4);
                    item.Campaign = Cell(workSheet, row, 6);
                    item.AdCode = Cell(workSheet, row, 7);
                    double dur;
                    if (double.TryParse(Cell(workSheet, row, 8), NumberStyles.Float, CultureInfo.InvariantCulture, out dur))
                        item.Dur = (int)dur;
                    item.StartTime = Cell(workSheet, row, 9);
                    item.PIB = Cell(workSheet, row, 11);
                    report.Add(item);
                }
                workBook.Close(false);
            }
            finally
            {
                excelApp.Quit();
            }
            return report;
        }

        private static string Cell(Excel.Worksheet sheet, int row, int column)
        {
            return Convert.ToString(((Excel.Range)sheet.Cells[row, column]).Value2, CultureInfo.InvariantCulture) ?? "";
        }

        /// <summary>
        /// Entries of the playout event log of the channel, each checked against the booked spots
        /// (FlagOk = 1 when a booked spot of that tape covers that time, see CheckInBooks). The log is
        /// read through the Excel stand-in in the columns of EventlogColumns: first sheet, a header
        /// row, then A date, B broadcast time, C tape code, D product, E tape name, F duration, up to
        /// the first row without a tape code. The day checked is the first row's date.
        /// </summary>
        public IList<EventlogModel> GetEventlog(string chanelCode, string filePath)
        {
            IList<EventlogModel> eventlogs = new List<EventlogModel>();
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return eventlogs;
            DateTime date = File.GetLastWriteTime(filePath).Date;
            Excel.Application excelApp = new Excel.Application();
            try
            {
                Excel.Workbook workBook = excelApp.Workbooks.Open(filePath, 0, true);
                Excel.Worksheet workSheet = (Excel.Worksheet)workBook.Worksheets[1];
                DateTime first;
                if (DateTime.TryParse(Cell(workSheet, 2, 1), out first))
                    date = first.Date;
                for (int row = 2; Cell(workSheet, row, 3).Length > 0; row++)
                {
                    EventlogModel item = new EventlogModel();
                    item.BroadcastTime = Cell(workSheet, row, 2);
                    item.TapeCode = Cell(workSheet, row, 3);
                    item.TapeName = Cell(workSheet, row, 5);
                    item.Dur = Cell(workSheet, row, 6);
                    eventlogs.Add(item);
                }
                workBook.Close(false);
            }
            finally
            {
                excelApp.Quit();
            }
            CheckInBooks(eventlogs, date);
            return eventlogs;
        }

        /// <summary>
        /// The booked spots (status 0, 1, 4) aired from..to, both days included, in broadcast order
        /// (EventlogDT.GetBooks): each row in EventlogColumns order (date, airtime, tape code,
        /// product, tape name, duration).
        /// </summary>
        public string[][] GetBooks(DateTime from, DateTime to)
        {
            string[][] table;
            EventlogDT.GetBooks(from.Date.ToString(CultureInfo.CurrentCulture), to.Date.ToString(CultureInfo.CurrentCulture), out table);
            return table ?? new string[0][];
        }

        /// <summary>
        /// Marks every entry aired on date whose tape was booked in the block that covers its time
        /// (EventlogDT.FindInBooks): FlagOk 1, else 0. HTime/MTime/STime give the time when
        /// BroadcastTime is empty.
        /// </summary>
        private static void CheckInBooks(IList<EventlogModel> eventlogs, DateTime date)
        {
            foreach (EventlogModel item in eventlogs)
            {
                string time = string.IsNullOrEmpty(item.BroadcastTime)
                    ? string.Format("{0:00}:{1:00}:{2:00}", item.HTime, item.MTime, item.STime)
                    : item.BroadcastTime;
                string[][] table;
                EventlogDT.FindInBooks(item.TapeCode, date.ToString(CultureInfo.CurrentCulture), time, out table);
                item.FlagOk = (table != null && table.Length > 0) ? 1 : 0;
                if (table != null && table.Length > 0)
                {
                    item.StartEndTime = table[0][(int)EventlogColumns.BroadcastTime];
                    if (string.IsNullOrEmpty(item.TapeName))
                        item.TapeName = table[0][(int)EventlogColumns.TapeName];
                }
            }
        }
    }
}
