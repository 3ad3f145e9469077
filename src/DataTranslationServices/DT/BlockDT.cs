using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Block. Mỗi dòng trả về là string[] theo thứ tự cột của BlockColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class BlockDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Block]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự BlockColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Int32, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.String, DTColumnType.Boolean, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Guid };

        public static bool GetBlocksByCol(BlockColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Block]";
            if (col == BlockColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Code]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(BlockColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự BlockColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[17] = DTParam.OrgIDOrCurrent(values[17]);
            string sql = " INSERT INTO [Block]([ID], [Code], [Name], [ChanelID], [DaySessionID], [BlockGroupID], [PriceID], [PriorityPolicyID], [MaxBookDuration], [ValidFrom], [ValidTo], [Status], [Discount], [Description], [IsGolden], [StartTime], [EndTime], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [Block] SET [Code] = @p1, [Name] = @p2, [ChanelID] = @p3, [DaySessionID] = @p4, [BlockGroupID] = @p5, [PriceID] = @p6, [PriorityPolicyID] = @p7, [MaxBookDuration] = @p8, [ValidFrom] = @p9, [ValidTo] = @p10, [Status] = @p11, [Discount] = @p12, [Description] = @p13, [IsGolden] = @p14, [StartTime] = @p15, [EndTime] = @p16" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Block] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của BlockColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Block]" + DTParam.BuildWhere(filters, typeof(BlockColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Code hoặc Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [Block] WHERE [Code] LIKE @p0 OR [Name] LIKE @p1", out table, txt, txt);
        }
    }
}
