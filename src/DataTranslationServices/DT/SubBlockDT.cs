using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng SubBlock. Mỗi dòng trả về là string[] theo thứ tự cột của SubBlockColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class SubBlockDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[SubBlock]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự SubBlockColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.Guid, DTColumnType.Int16, DTColumnType.Int32, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Int16, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.String, DTColumnType.Guid };

        public static bool GetSubBlocksByCol(SubBlockColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [SubBlock]";
            if (col == SubBlockColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Name]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(SubBlockColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự SubBlockColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[14] = DTParam.OrgIDOrCurrent(values[14]);
            string sql = " INSERT INTO [SubBlock]([ID], [PrintedName], [Name], [BlockID], [Order], [MaxDuration], [StartDate], [EndDate], [Status], [StartTime], [EndTime], [PriceID], [PriorityPolicyID], [Description], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [SubBlock] SET [PrintedName] = @p1, [Name] = @p2, [BlockID] = @p3, [Order] = @p4, [MaxDuration] = @p5, [StartDate] = @p6, [EndDate] = @p7, [Status] = @p8, [StartTime] = @p9, [EndTime] = @p10, [PriceID] = @p11, [PriorityPolicyID] = @p12, [Description] = @p13" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [SubBlock] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của SubBlockColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [SubBlock]" + DTParam.BuildWhere(filters, typeof(SubBlockColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [SubBlock] WHERE [Name] LIKE @p0", out table, txt);
        }
    }
}
