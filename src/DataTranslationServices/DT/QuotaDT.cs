using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Quota. Mỗi dòng trả về là string[] theo thứ tự cột của QuotaColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class QuotaDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Quota]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự QuotaColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Decimal, DTColumnType.Int32, DTColumnType.Decimal, DTColumnType.Int32, DTColumnType.String, DTColumnType.Int16, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Guid };

        public static bool GetQuotasByCol(QuotaColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Quota]";
            if (col == QuotaColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Code]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(QuotaColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự QuotaColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[16] = DTParam.OrgIDOrCurrent(values[16]);
            string sql = " INSERT INTO [Quota]([ID], [Code], [Name], [CustomerID], [BlockID], [StartTime], [EndTime], [GoldenPercent], [GoldenSpot], [PriorityPercent], [PrioritySpot], [Description], [Status], [Discount], [GoldenPercentBL], [PriorityPercentBL], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [Quota] SET [Code] = @p1, [Name] = @p2, [CustomerID] = @p3, [BlockID] = @p4, [StartTime] = @p5, [EndTime] = @p6, [GoldenPercent] = @p7, [GoldenSpot] = @p8, [PriorityPercent] = @p9, [PrioritySpot] = @p10, [Description] = @p11, [Status] = @p12, [Discount] = @p13, [GoldenPercentBL] = @p14, [PriorityPercentBL] = @p15" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Quota] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của QuotaColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Quota]" + DTParam.BuildWhere(filters, typeof(QuotaColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Code hoặc Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [Quota] WHERE [Code] LIKE @p0 OR [Name] LIKE @p1", out table, txt, txt);
        }
    }
}
