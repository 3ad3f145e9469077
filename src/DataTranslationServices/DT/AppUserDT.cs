using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng AppUser. Mỗi dòng trả về là string[] theo thứ tự cột của AppUserColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class AppUserDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[AppUser]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự AppUserColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Guid };

        public static bool GetAppUsersByCol(AppUserColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [AppUser]";
            if (col == AppUserColumns.All)
            {
                return _dBProvider.DARetrieve(sql + "", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(AppUserColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự AppUserColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[1] = DTParam.OrgIDOrCurrent(values[1]);
            string sql = " INSERT INTO [AppUser]([ID], [OrgID], [UserName], [Password], [ValidFromDate], [ValidToDate], [Status], [Kind], [EmployeeID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID (OrgID chỉ đổi khi có giá trị); data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [AppUser] SET [OrgID] = COALESCE(@p1, [OrgID]), [UserName] = @p2, [Password] = @p3, [ValidFromDate] = @p4, [ValidToDate] = @p5, [Status] = @p6, [Kind] = @p7, [EmployeeID] = @p8" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [AppUser] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của AppUserColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [AppUser]" + DTParam.BuildWhere(filters, typeof(AppUserColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }
    }
}
