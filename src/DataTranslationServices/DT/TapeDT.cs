using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Tape. Mỗi dòng trả về là string[] theo thứ tự cột của TapeColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class TapeDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Tape]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự TapeColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.Int32, DTColumnType.Int16, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.String, DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Boolean, DTColumnType.Boolean, DTColumnType.Int32, DTColumnType.Guid };

        public static bool GetTapesByCol(TapeColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM (SELECT t.[ID], t.[Code], t.[Duration], t.[Status], t.[ValidFrom], t.[ValidTo], t.[ProductID], t.[AddTypeID], t.[Description], t.[CustomerID], t.[Name], cu.[Code] AS [CustomerCode], p.[Code] AS [ProductCode], a.[Code] AS [AdTypeCode], t.[UserID], u.[UserName] AS [UserCode], t.[Campaign], t.[ModifiedTime], t.[ApprovedDate], t.[IsAllowGolden], t.[IsAllowPriority], t.[PaidDuration], t.[OrgID] FROM [Tape] t LEFT JOIN [Customer] cu ON t.[CustomerID] = cu.[ID] LEFT JOIN [Product] p ON t.[ProductID] = p.[ID] LEFT JOIN [AdType] a ON t.[AddTypeID] = a.[ID] LEFT JOIN [AppUser] u ON t.[UserID] = u.[ID]) x";
            if (col == TapeColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Code]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(TapeColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự TapeColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[22] = DTParam.OrgIDOrCurrent(values[22]);
            string sql = " INSERT INTO [Tape]([ID], [Code], [Duration], [Status], [ValidFrom], [ValidTo], [ProductID], [AddTypeID], [Description], [CustomerID], [Name], [UserID], [Campaign], [ModifiedTime], [ApprovedDate], [IsAllowGolden], [IsAllowPriority], [PaidDuration], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p14, @p16, @p17, @p18, @p19, @p20, @p21, @p22)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [Tape] SET [Code] = @p1, [Duration] = @p2, [Status] = @p3, [ValidFrom] = @p4, [ValidTo] = @p5, [ProductID] = @p6, [AddTypeID] = @p7, [Description] = @p8, [CustomerID] = @p9, [Name] = @p10, [UserID] = @p14, [Campaign] = @p16, [ModifiedTime] = @p17, [ApprovedDate] = @p18, [IsAllowGolden] = @p19, [IsAllowPriority] = @p20, [PaidDuration] = @p21" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Tape] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của TapeColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM (SELECT t.[ID], t.[Code], t.[Duration], t.[Status], t.[ValidFrom], t.[ValidTo], t.[ProductID], t.[AddTypeID], t.[Description], t.[CustomerID], t.[Name], cu.[Code] AS [CustomerCode], p.[Code] AS [ProductCode], a.[Code] AS [AdTypeCode], t.[UserID], u.[UserName] AS [UserCode], t.[Campaign], t.[ModifiedTime], t.[ApprovedDate], t.[IsAllowGolden], t.[IsAllowPriority], t.[PaidDuration], t.[OrgID] FROM [Tape] t LEFT JOIN [Customer] cu ON t.[CustomerID] = cu.[ID] LEFT JOIN [Product] p ON t.[ProductID] = p.[ID] LEFT JOIN [AdType] a ON t.[AddTypeID] = a.[ID] LEFT JOIN [AppUser] u ON t.[UserID] = u.[ID]) x" + DTParam.BuildWhere(filters, typeof(TapeColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Code hoặc Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM (SELECT t.[ID], t.[Code], t.[Duration], t.[Status], t.[ValidFrom], t.[ValidTo], t.[ProductID], t.[AddTypeID], t.[Description], t.[CustomerID], t.[Name], cu.[Code] AS [CustomerCode], p.[Code] AS [ProductCode], a.[Code] AS [AdTypeCode], t.[UserID], u.[UserName] AS [UserCode], t.[Campaign], t.[ModifiedTime], t.[ApprovedDate], t.[IsAllowGolden], t.[IsAllowPriority], t.[PaidDuration], t.[OrgID] FROM [Tape] t LEFT JOIN [Customer] cu ON t.[CustomerID] = cu.[ID] LEFT JOIN [Product] p ON t.[ProductID] = p.[ID] LEFT JOIN [AdType] a ON t.[AddTypeID] = a.[ID] LEFT JOIN [AppUser] u ON t.[UserID] = u.[ID]) x WHERE [Code] LIKE @p0 OR [Name] LIKE @p1", out table, txt, txt);
        }
    }
}
