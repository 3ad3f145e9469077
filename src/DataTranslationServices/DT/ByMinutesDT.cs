using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng ByMinutes. Mỗi dòng trả về là string[] theo thứ tự cột của ByMinutesColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class ByMinutesDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[ByMinutes]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự ByMinutesColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.Decimal, DTColumnType.Guid };

        public static bool GetByMinutesByCol(ByMinutesColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [ByMinutes]";
            if (col == ByMinutesColumns.All)
            {
                return _dBProvider.DARetrieve(sql + "", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(ByMinutesColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự ByMinutesColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[7] = DTParam.OrgIDOrCurrent(values[7]);
            string sql = " INSERT INTO [ByMinutes]([ID], [Date], [Timebands], [Channel], [Target], [Market], [Rtg], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [ByMinutes] SET [Date] = @p1, [Timebands] = @p2, [Channel] = @p3, [Target] = @p4, [Market] = @p5, [Rtg] = @p6" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [ByMinutes] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của ByMinutesColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [ByMinutes]" + DTParam.BuildWhere(filters, typeof(ByMinutesColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }
    }
}
