using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng ContractSection. Mỗi dòng trả về là string[] theo thứ tự cột của ContractSectionColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class ContractSectionDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[ContractSection]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự ContractSectionColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Int16, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.Int32, DTColumnType.Int32, DTColumnType.Int32, DTColumnType.Int32, DTColumnType.String, DTColumnType.Int32, DTColumnType.Int32, DTColumnType.Int32, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Int16, DTColumnType.Int32, DTColumnType.Guid };

        public static bool GetContractSectionsByCol(ContractSectionColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [ContractSection]";
            if (col == ContractSectionColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Code]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(ContractSectionColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự ContractSectionColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[31] = DTParam.OrgIDOrCurrent(values[31]);
            string sql = " INSERT INTO [ContractSection]([ID], [Code], [Name], [ContractID], [ContractTypeID], [Status], [ValidFrom], [ValidTo], [Value], [ExcludeValue], [Discount], [Currency], [IncomePolicy], [InvoicePolicy], [BookPolicy], [PriorityPolicy], [InvoiceDay], [PaymentDay], [MaxBookValue], [MaxBookSpot], [MaxPriorityValue], [MaxPrioritySpot], [Description], [RequestRating], [CPRP], [MaxGRP], [MaxPercent], [BonusDiscount], [PriorityDiscount], [CType], [Type], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [ContractSection] SET [Code] = @p1, [Name] = @p2, [ContractID] = @p3, [ContractTypeID] = @p4, [Status] = @p5, [ValidFrom] = @p6, [ValidTo] = @p7, [Value] = @p8, [ExcludeValue] = @p9, [Discount] = @p10, [Currency] = @p11, [IncomePolicy] = @p12, [InvoicePolicy] = @p13, [BookPolicy] = @p14, [PriorityPolicy] = @p15, [InvoiceDay] = @p16, [PaymentDay] = @p17, [MaxBookValue] = @p18, [MaxBookSpot] = @p19, [MaxPriorityValue] = @p20, [MaxPrioritySpot] = @p21, [Description] = @p22, [RequestRating] = @p23, [CPRP] = @p24, [MaxGRP] = @p25, [MaxPercent] = @p26, [BonusDiscount] = @p27, [PriorityDiscount] = @p28, [CType] = @p29, [Type] = @p30" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [ContractSection] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của ContractSectionColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [ContractSection]" + DTParam.BuildWhere(filters, typeof(ContractSectionColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Code hoặc Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [ContractSection] WHERE [Code] LIKE @p0 OR [Name] LIKE @p1", out table, txt, txt);
        }

        /// <summary>
        /// Các điều khoản gắn với khuyến mãi (bảng Promotion_Section).
        /// </summary>
        public static bool GetContractSectionsByPromotionID(string promotionID, out string[][] table)
        {
            return _dBProvider.DARetrieve(" SELECT cs.* FROM [ContractSection] cs INNER JOIN [Promotion_Section] ps ON cs.[ID] = ps.[SectionID]" +
                                          " WHERE ps.[PromotionID] = @p0", out table, DTParam.ToValue(promotionID, DTColumnType.Guid));
        }
    }
}
