using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng DailySchedule. Mỗi dòng trả về là string[] theo thứ tự cột của DailyScheduleColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class DailyScheduleDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[DailySchedule]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự DailyScheduleColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.Int16, DTColumnType.String, DTColumnType.Guid };

        public static bool GetDailySchedulesByCol(DailyScheduleColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [DailySchedule]";
            if (col == DailyScheduleColumns.All)
            {
                return _dBProvider.DARetrieve(sql + "", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(DailyScheduleColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự DailyScheduleColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[5] = DTParam.OrgIDOrCurrent(values[5]);
            string sql = " INSERT INTO [DailySchedule]([ID], [ChanelID], [Date], [Status], [Description], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [DailySchedule] SET [ChanelID] = @p1, [Date] = @p2, [Status] = @p3, [Description] = @p4" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [DailySchedule] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của DailyScheduleColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [DailySchedule]" + DTParam.BuildWhere(filters, typeof(DailyScheduleColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }
    }
}
