using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng BlockNames. Mỗi dòng trả về là string[] theo thứ tự cột của BlockNamesColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class BlockNamesDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[BlockNames]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự BlockNamesColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.Guid, DTColumnType.String, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.String, DTColumnType.Guid };

        public static bool GetBlockNamesByCol(BlockNamesColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [BlockNames]";
            if (col == BlockNamesColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Name]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(BlockNamesColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự BlockNamesColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[8] = DTParam.OrgIDOrCurrent(values[8]);
            string sql = " INSERT INTO [BlockNames]([ID], [BlockID], [Name], [StartDate], [EndDate], [StartTime], [EndTime], [Description], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [BlockNames] SET [BlockID] = @p1, [Name] = @p2, [StartDate] = @p3, [EndDate] = @p4, [StartTime] = @p5, [EndTime] = @p6, [Description] = @p7" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [BlockNames] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của BlockNamesColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [BlockNames]" + DTParam.BuildWhere(filters, typeof(BlockNamesColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [BlockNames] WHERE [Name] LIKE @p0", out table, txt);
        }
    }
}
