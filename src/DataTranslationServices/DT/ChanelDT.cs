using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Chanel. Mỗi dòng trả về là string[] theo thứ tự cột của ChanelColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class ChanelDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Chanel]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự ChanelColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.Int16, DTColumnType.String, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Guid };

        public static bool GetChanelsByCol(ChanelColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Chanel]";
            if (col == ChanelColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Code]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(ChanelColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự ChanelColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[7] = DTParam.OrgIDOrCurrent(values[7]);
            string sql = " INSERT INTO [Chanel]([ID], [Code], [Name], [Status], [Description], [LockSpot], [LockDays], [OrgID])" +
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
            string sql = " UPDATE [Chanel] SET [Code] = @p1, [Name] = @p2, [Status] = @p3, [Description] = @p4, [LockSpot] = @p5, [LockDays] = @p6" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Chanel] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của ChanelColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Chanel]" + DTParam.BuildWhere(filters, typeof(ChanelColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Code hoặc Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [Chanel] WHERE [Code] LIKE @p0 OR [Name] LIKE @p1", out table, txt, txt);
        }
    }
}
