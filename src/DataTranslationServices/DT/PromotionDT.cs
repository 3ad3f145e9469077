using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Promotion. Mỗi dòng trả về là string[] theo thứ tự cột của PromotionColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class PromotionDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Promotion]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự PromotionColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.String, DTColumnType.Int16, DTColumnType.Decimal, DTColumnType.Int32, DTColumnType.Decimal, DTColumnType.Int16, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid };

        public static bool GetPromotionsByCol(PromotionColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Promotion]";
            if (col == PromotionColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Code]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(PromotionColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự PromotionColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[16] = DTParam.OrgIDOrCurrent(values[16]);
            string sql = " INSERT INTO [Promotion]([ID], [Code], [Name], [ValidFrom], [ValidTo], [BlockID], [CustomerID], [Content], [Style], [Discount], [Value], [PriorityDiscount], [AdStyle], [ContractID], [SectionID], [ProgramID], [OrgID])" +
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
            string sql = " UPDATE [Promotion] SET [Code] = @p1, [Name] = @p2, [ValidFrom] = @p3, [ValidTo] = @p4, [BlockID] = @p5, [CustomerID] = @p6, [Content] = @p7, [Style] = @p8, [Discount] = @p9, [Value] = @p10, [PriorityDiscount] = @p11, [AdStyle] = @p12, [ContractID] = @p13, [SectionID] = @p14, [ProgramID] = @p15" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Promotion] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của PromotionColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Promotion]" + DTParam.BuildWhere(filters, typeof(PromotionColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Code hoặc Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [Promotion] WHERE [Code] LIKE @p0 OR [Name] LIKE @p1", out table, txt, txt);
        }

        /// <summary>
        /// Xóa mọi liên kết khuyến mãi - điều khoản của khuyến mãi.
        /// </summary>
        public static bool DeleteSections(string promotionID)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Promotion_Section] WHERE [PromotionID] = @p0", DTParam.ToValue(promotionID, DTColumnType.Guid));
        }

        public static bool SaveSections(string promotionID, string sectionID)
        {
            return _dBProvider.DAQuery(" INSERT INTO [Promotion_Section]([ID], [PromotionID], [SectionID]) VALUES (@p0, @p1, @p2)",
                                       Guid.NewGuid(), DTParam.ToValue(promotionID, DTColumnType.Guid), DTParam.ToValue(sectionID, DTColumnType.Guid));
        }

        /// <summary>
        /// Xóa mọi liên kết khuyến mãi - chương trình của khuyến mãi.
        /// </summary>
        public static bool DeletePrograms(string promotionID)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Promotion_Program] WHERE [PromotionID] = @p0", DTParam.ToValue(promotionID, DTColumnType.Guid));
        }

        public static bool SaveProgram(string promotionID, string programID)
        {
            return _dBProvider.DAQuery(" INSERT INTO [Promotion_Program]([ID], [PromotionID], [ProgramID]) VALUES (@p0, @p1, @p2)",
                                       Guid.NewGuid(), DTParam.ToValue(promotionID, DTColumnType.Guid), DTParam.ToValue(programID, DTColumnType.Guid));
        }
    }
}
