using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Spot. Mỗi dòng trả về là string[] theo thứ tự cột của SpotColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class SpotDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Spot]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự SpotColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.Char, DTColumnType.Int32, DTColumnType.String, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Boolean, DTColumnType.Int16, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Boolean, DTColumnType.Decimal, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid };

        public static bool GetSpotsByCol(SpotColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Spot]";
            if (col == SpotColumns.All)
            {
                return _dBProvider.DARetrieve(sql + "", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(SpotColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự SpotColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[19] = DTParam.OrgIDOrCurrent(values[19]);
            string sql = " INSERT INTO [Spot]([ID], [BookScheudlerID], [SlotID], [BookDate], [Position], [Ord], [Note], [Amount], [PriorityAmount], [IsBroadcast], [Status], [ScheduleTime], [BroadcastTime], [Policty], [Priority], [Pending], [GPRP], [CUTSplitID], [AirTime], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [Spot] SET [BookScheudlerID] = @p1, [SlotID] = @p2, [BookDate] = @p3, [Position] = @p4, [Ord] = @p5, [Note] = @p6, [Amount] = @p7, [PriorityAmount] = @p8, [IsBroadcast] = @p9, [Status] = @p10, [ScheduleTime] = @p11, [BroadcastTime] = @p12, [Policty] = @p13, [Priority] = @p14, [Pending] = @p15, [GPRP] = @p16, [CUTSplitID] = @p17, [AirTime] = @p18" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Spot] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của SpotColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Spot]" + DTParam.BuildWhere(filters, typeof(SpotColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Một số duy nhất về các spot của lịch book: what là "COUNT(*)", "COUNT(*)" với điều kiện
        /// ưu tiên, "SUM([Amount])" hoặc "SUM([PriorityAmount])" (chỉ các giá trị cố định dưới đây).
        /// </summary>
        private static decimal Aggregate(string expression, string condition, string bookID)
        {
            string[][] table;
            _dBProvider.DARetrieve(" SELECT " + expression + " FROM [Spot] WHERE [BookScheudlerID] = @p0" + condition,
                                   out table, DTParam.ToValue(bookID, DTColumnType.Guid));
            if (table == null || table.Length == 0 || string.IsNullOrEmpty(table[0][0]))
                return 0m;
            return global::DataTranslationServices.DBToVarConverter.ToDecimal(table[0][0]);
        }

        public static int CountOfBook(string bookID)
        {
            return (int)Aggregate("COUNT(*)", "", bookID);
        }

        /// <summary>
        /// Số spot ưu tiên (Priority khác 0) của lịch book.
        /// </summary>
        public static int PriorityCountOfBook(string bookID)
        {
            return (int)Aggregate("COUNT(*)", " AND [Priority] <> 0", bookID);
        }

        public static decimal ValueOfBook(string bookID)
        {
            return Aggregate("SUM([Amount])", "", bookID);
        }

        public static decimal PriorityValueOfBook(string bookID)
        {
            return Aggregate("SUM([PriorityAmount])", "", bookID);
        }

        /// <summary>
        /// Spot của lịch book có ngày phát trong [from, to].
        /// </summary>
        public static bool GetSpotsOfBookInRange(string bookID, DateTime from, DateTime to, out string[][] table)
        {
            return _dBProvider.DARetrieve(" SELECT * FROM [Spot] WHERE [BookScheudlerID] = @p0 AND [BookDate] >= @p1 AND [BookDate] <= @p2 ORDER BY [BookDate], [Ord]",
                                          out table, DTParam.ToValue(bookID, DTColumnType.Guid), from, to);
        }
    }
}
