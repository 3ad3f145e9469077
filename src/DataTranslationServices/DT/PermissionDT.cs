using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Permission. Mỗi dòng trả về là string[] theo thứ tự cột của PermissionColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class PermissionDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Permission]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự PermissionColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.Int32, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Guid };

        public static bool GetPermissionsByCol(PermissionColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Permission]";
            if (col == PermissionColumns.All)
            {
                return _dBProvider.DARetrieve(sql + "", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(PermissionColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự PermissionColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[7] = DTParam.OrgIDOrCurrent(values[7]);
            string sql = " INSERT INTO [Permission]([ID], [PermissionType], [ResourceID], [GroupID], [AppUserID], [ValidFrom], [ValidTo], [OrgID])" +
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
            string sql = " UPDATE [Permission] SET [PermissionType] = @p1, [ResourceID] = @p2, [GroupID] = @p3, [AppUserID] = @p4, [ValidFrom] = @p5, [ValidTo] = @p6" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Permission] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của PermissionColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Permission]" + DTParam.BuildWhere(filters, typeof(PermissionColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Quyền của người dùng trên tài nguyên: các dòng cấp cho chính người dùng và các dòng cấp
        /// cho những nhóm mà người dùng thuộc về (bảng AppUser_Group).
        /// </summary>
        public static bool GetPermissionsByUserWithRes(string appUserID, string resourceID, out string[][] table)
        {
            object user = DTParam.ToValue(appUserID, DTColumnType.Guid);
            return _dBProvider.DARetrieve(" SELECT * FROM [Permission] WHERE [ResourceID] = @p0 AND ([AppUserID] = @p1" +
                                          " OR [GroupID] IN (SELECT [GroupID] FROM [AppUser_Group] WHERE [AppUserID] = @p2))",
                                          out table, DTParam.ToValue(resourceID, DTColumnType.Guid), user, user);
        }

        /// <summary>
        /// Dòng quyền cấp trực tiếp cho người dùng (userColumn = AppUserID) hoặc cho nhóm
        /// (GroupID) trên tài nguyên.
        /// </summary>
        public static bool GetPermissionsOf(PermissionColumns ownerColumn, string ownerID, string resourceID, out string[][] table)
        {
            string column = ownerColumn == PermissionColumns.GroupID ? "[GroupID]" : "[AppUserID]";
            return _dBProvider.DARetrieve(" SELECT * FROM [Permission] WHERE [ResourceID] = @p0 AND " + column + " = @p1",
                                          out table, DTParam.ToValue(resourceID, DTColumnType.Guid), DTParam.ToValue(ownerID, DTColumnType.Guid));
        }
    }
}
