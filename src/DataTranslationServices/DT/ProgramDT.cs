using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Program. Mỗi dòng trả về là string[] theo thứ tự cột của ProgramColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class ProgramDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Program]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự ProgramColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Boolean, DTColumnType.Boolean, DTColumnType.Boolean, DTColumnType.Boolean, DTColumnType.Boolean, DTColumnType.Boolean, DTColumnType.Boolean, DTColumnType.String, DTColumnType.Guid };

        public static bool GetProgramsByCol(ProgramColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Program]";
            if (col == ProgramColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Name]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(ProgramColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự ProgramColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[13] = DTParam.OrgIDOrCurrent(values[13]);
            string sql = " INSERT INTO [Program]([ID], [Name], [BlockID], [StartTime], [EndTime], [Mo], [Tu], [We], [Th], [Fr], [Sa], [Su], [Description], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [Program] SET [Name] = @p1, [BlockID] = @p2, [StartTime] = @p3, [EndTime] = @p4, [Mo] = @p5, [Tu] = @p6, [We] = @p7, [Th] = @p8, [Fr] = @p9, [Sa] = @p10, [Su] = @p11, [Description] = @p12" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Program] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của ProgramColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Program]" + DTParam.BuildWhere(filters, typeof(ProgramColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [Program] WHERE [Name] LIKE @p0", out table, txt);
        }

        /// <summary>
        /// Các chương trình gắn với khuyến mãi (bảng Promotion_Program).
        /// </summary>
        public static bool GetProgramsByPromotionID(string promotionID, out string[][] table)
        {
            return _dBProvider.DARetrieve(" SELECT pg.* FROM [Program] pg INNER JOIN [Promotion_Program] pp ON pg.[ID] = pp.[ProgramID]" +
                                          " WHERE pp.[PromotionID] = @p0", out table, DTParam.ToValue(promotionID, DTColumnType.Guid));
        }
    }
}
