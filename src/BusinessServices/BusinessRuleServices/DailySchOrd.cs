/*
 * Reads one channel's schedule for a single date from DailySchOrdDT as rows of strings and maps
 * each row to a DailySchedulerOrderModel. GetDailySchOrdsOfDate picks one of two queries by
 * adStyle, and that choice also fixes which columns hold the cut-split ID and the time text. Both
 * queries share the fixed column constants. ToTimeText turns date-time or time-span cells into
 * display text. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Lịch phát sóng theo thứ tự của một kênh trong một ngày (đọc từ DailySchOrdDT).
    /// </summary>
    public class DailySchOrd
    {
        #region Row indexes of DailySchOrdDT.GetDailySch / GetDailySchPopupType
        /// <summary>
        /// Column positions that both queries share. Columns 32, 33, 34 and 36 are chosen per query
        /// in GetDailySchOrdsOfDate instead.
        /// </summary>
        private const int BN_STARTTIME = 0;
        private const int BN_ENDTIME = 1;
        private const int PRODUCT_NAME = 2;
        private const int CAMPAIGN = 3;
        private const int ADTYPE_NAME = 4;
        private const int PRODUCTCATEGORY_NAME = 5;
        private const int DAYSESSION = 6;
        private const int BLOCK = 7;
        private const int SUBBLOCK = 8;
        private const int CONTRACT = 9;
        private const int SECTION = 10;
        private const int BOOK = 11;
        private const int SPOT_ID = 12;
        private const int PENDING = 13;
        private const int POSITION = 14;
        private const int ISBROADCAST = 15;
        private const int SPOT_NOTE = 16;
        private const int SCHEDULE_TIME = 17;
        private const int BROADCAST_TIME = 18;
        private const int DURATION = 19;
        private const int SPOT_ORD = 20;
        private const int TAPE_CODE = 21;
        private const int BOOK_NOTE = 22;
        private const int BLOCK_NAME = 23;
        private const int AMOUNT = 24;
        private const int PRIORITY_AMOUNT = 25;
        private const int SLOT_ID = 26;
        private const int TAPE_NAME = 28;
        private const int PROGRAM_NAME = 29;
        private const int CUTSPLIT_NAME = 30;
        private const int SUBBLOCK_ID = 31;
        private const int CUSTOMER_CODE = 35;
        #endregion

        /// <summary>
        /// Các spot của kênh chanelCode trong ngày date, theo thứ tự phát. adStyle 0: quảng cáo
        /// (mọi loại trừ key logo 1, bảng chữ 2, popup 3); khác 0: chỉ loại quảng cáo có Style đó.
        /// </summary>
        public static IList<DailySchedulerOrderModel> GetDailySchOrdsOfDate(string chanelCode, DateTime date, int adStyle)
        {
            string[][] table = null;
            // date.Date drops the time part, so a value of 14:30 is sent as midnight of that day.
            // The text follows the current culture, so the string handed to the data layer changes
            // with the thread's culture settings.
            string day = date.Date.ToString(CultureInfo.CurrentCulture);
            // Hai câu truy vấn khác nhau ở thứ tự hai cột CUTSplit.ID / CUTSplit.[Order] (32, 33)
            // và ở cột [Time] (34 hay 36).
            int cutSplitIdIndex;
            int timeIndex;
            // adStyle 0 runs the general query, with the cut-split ID in column 32 and the time in
            // column 34. Any other value runs the style-filtered query: for example, adStyle 3
            // passes "3" and reads columns 33 and 36.
            if (adStyle == 0)
            {
                DailySchOrdDT.GetDailySch(chanelCode, day, out table);
                cutSplitIdIndex = 32;
                timeIndex = 34;
            }
            else
            {
                DailySchOrdDT.GetDailySchPopupType(chanelCode, day, adStyle.ToString(), out table);
                cutSplitIdIndex = 33;
                timeIndex = 36;
            }

            IList<DailySchedulerOrderModel> list = new List<DailySchedulerOrderModel>();
            // A null table from the data layer gives an empty list instead of an exception.
            if (table == null)
                return list;
            // Rows map one to one into the list and keep the order the query returned them in.
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                DailySchedulerOrderModel item = new DailySchedulerOrderModel();
                item.SpotID = DBToVarConverter.ToGuid(BRUtil.Cell(row, SPOT_ID));
                item.Time = DBToVarConverter.ToString(BRUtil.Cell(row, timeIndex));
                // When the time column is empty, the text falls back to the block's start and end,
                // so 08:00 and 08:15 give "08:00-08:15". If both cells are empty, ToTimeText
                // returns "" for each and the result is "-".
                if (item.Time.Length == 0)
                    item.Time = ToTimeText(BRUtil.Cell(row, BN_STARTTIME), "HH:mm") + "-" + ToTimeText(BRUtil.Cell(row, BN_ENDTIME), "HH:mm");
                item.DaySession = DBToVarConverter.ToString(BRUtil.Cell(row, DAYSESSION));
                item.Block = DBToVarConverter.ToString(BRUtil.Cell(row, BLOCK));
                item.SubBlock = DBToVarConverter.ToString(BRUtil.Cell(row, SUBBLOCK));
                item.BlockName = DBToVarConverter.ToString(BRUtil.Cell(row, BLOCK_NAME));
                item.ProgramName = DBToVarConverter.ToString(BRUtil.Cell(row, PROGRAM_NAME));
                item.CUTSplitName = DBToVarConverter.ToString(BRUtil.Cell(row, CUTSPLIT_NAME));
                item.SpotOrd = DBToVarConverter.ToInt32(BRUtil.Cell(row, SPOT_ORD));
                item.Pos = BRUtil.ToChar(BRUtil.Cell(row, POSITION));
                item.TapeCode = DBToVarConverter.ToString(BRUtil.Cell(row, TAPE_CODE));
                item.TapeName = DBToVarConverter.ToString(BRUtil.Cell(row, TAPE_NAME));
                item.Campaign = DBToVarConverter.ToString(BRUtil.Cell(row, CAMPAIGN));
                item.Duration = DBToVarConverter.ToInt32(BRUtil.Cell(row, DURATION));
                item.ProductName = DBToVarConverter.ToString(BRUtil.Cell(row, PRODUCT_NAME));
                item.ProductCategoryName = DBToVarConverter.ToString(BRUtil.Cell(row, PRODUCTCATEGORY_NAME));
                item.AdTypeName = DBToVarConverter.ToString(BRUtil.Cell(row, ADTYPE_NAME));
                item.CustomerCode = DBToVarConverter.ToString(BRUtil.Cell(row, CUSTOMER_CODE));
                item.Contract = DBToVarConverter.ToString(BRUtil.Cell(row, CONTRACT));
                item.Section = DBToVarConverter.ToString(BRUtil.Cell(row, SECTION));
                item.Book = DBToVarConverter.ToString(BRUtil.Cell(row, BOOK));
                item.BookNote = DBToVarConverter.ToString(BRUtil.Cell(row, BOOK_NOTE));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, SPOT_NOTE));
                // Schedule and broadcast times use seconds, unlike the block range above. An empty
                // cell becomes "" for a spot that has no time yet.
                item.ScheduleTime = ToTimeText(BRUtil.Cell(row, SCHEDULE_TIME), "HH:mm:ss");
                item.IsBroadcasted = DBToVarConverter.ToBoolean(BRUtil.Cell(row, ISBROADCAST));
                item.BroadcastTime = ToTimeText(BRUtil.Cell(row, BROADCAST_TIME), "HH:mm:ss");
                item.Pending = DBToVarConverter.ToBoolean(BRUtil.Cell(row, PENDING));
                item.Amount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, AMOUNT));
                item.PriorityAmount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, PRIORITY_AMOUNT));
                item.SlotID = DBToVarConverter.ToGuid(BRUtil.Cell(row, SLOT_ID));
                item.SubBlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, SUBBLOCK_ID));
                // The same model field reads column 32 or 33, depending on the query chosen above.
                item.CUTSplitID = DBToVarConverter.ToGuid(BRUtil.Cell(row, cutSplitIdIndex));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Giờ của một ô ngày giờ theo format; ô rỗng cho "" (spot chưa có giờ).
        /// </summary>
        private static string ToTimeText(string cell, string format)
        {
            DateTime time;
            // A null or empty cell yields "" before any parsing is tried.
            if (string.IsNullOrEmpty(cell))
                return "";
            // Full date-time cells are parsed in the current culture and formatted with the
            // invariant culture, so ":" stays the separator whatever the locale.
            if (DateTime.TryParse(cell, CultureInfo.CurrentCulture, DateTimeStyles.None, out time))
                return time.ToString(format, CultureInfo.InvariantCulture);
            TimeSpan span;
            // Cells that parse only as a time span, such as "08:05:30", are added to a fixed base
            // date just to reuse the same format string. That gives "08:05" for "HH:mm".
            if (TimeSpan.TryParse(cell, CultureInfo.InvariantCulture, out span))
                return new DateTime(2000, 1, 1).Add(span).ToString(format, CultureInfo.InvariantCulture);
            // Text that fits neither parse is returned unchanged.
            return cell;
        }
    }
}
