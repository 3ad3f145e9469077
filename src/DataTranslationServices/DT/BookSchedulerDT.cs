using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng BookScheduler. Mỗi dòng trả về là string[] theo thứ tự cột của BookSchedulerColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class BookSchedulerDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[BookScheduler]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự BookSchedulerColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.String, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Int32, DTColumnType.Int16, DTColumnType.String, DTColumnType.String, DTColumnType.Guid, DTColumnType.Int32, DTColumnType.Decimal, DTColumnType.Boolean, DTColumnType.Boolean, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Guid };

        public static bool GetBookSchedulersByCol(BookSchedulerColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM (SELECT b.[ID], b.[TapeID], b.[ChanelID], b.[ContractID], b.[ContractSectionID], b.[Name], b.[RegisterDate], b.[ValidFrom], b.[ValidToDate], b.[GPRP], b.[Status], b.[Note], b.[Code], b.[JobCodeID], b.[SpotCount], b.[BookNumber], b.[Adjusted], b.[PrintedCNPS], b.[UserID], b.[CreateTime], b.[ModifiedTime], b.[GRPID], t.[Code] AS [TapeCode], ch.[Code] AS [ChanelCode], c.[Code] AS [ContractCode], cs.[Code] AS [ContractSectionCode], j.[Code] AS [JobCodeCode], p.[Code] AS [ProductCode], u.[UserName] AS [UserCode], cu.[Code] AS [CustomerCode], t.[Duration] AS [TapeDuration] FROM [BookScheduler] b LEFT JOIN [Tape] t ON b.[TapeID] = t.[ID] LEFT JOIN [Chanel] ch ON b.[ChanelID] = ch.[ID] LEFT JOIN [Contract] c ON b.[ContractID] = c.[ID] LEFT JOIN [ContractSection] cs ON b.[ContractSectionID] = cs.[ID] LEFT JOIN [JobCode] j ON b.[JobCodeID] = j.[ID] LEFT JOIN [Product] p ON t.[ProductID] = p.[ID] LEFT JOIN [AppUser] u ON b.[UserID] = u.[ID] LEFT JOIN [Customer] cu ON c.[CustomerID] = cu.[ID]) x";
            if (col == BookSchedulerColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Code]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(BookSchedulerColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự BookSchedulerColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            string sql = " INSERT INTO [BookScheduler]([ID], [TapeID], [ChanelID], [ContractID], [ContractSectionID], [Name], [RegisterDate], [ValidFrom], [ValidToDate], [GPRP], [Status], [Note], [Code], [JobCodeID], [SpotCount], [BookNumber], [Adjusted], [PrintedCNPS], [UserID], [CreateTime], [ModifiedTime], [GRPID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [BookScheduler] SET [TapeID] = @p1, [ChanelID] = @p2, [ContractID] = @p3, [ContractSectionID] = @p4, [Name] = @p5, [RegisterDate] = @p6, [ValidFrom] = @p7, [ValidToDate] = @p8, [GPRP] = @p9, [Status] = @p10, [Note] = @p11, [Code] = @p12, [JobCodeID] = @p13, [SpotCount] = @p14, [BookNumber] = @p15, [Adjusted] = @p16, [PrintedCNPS] = @p17, [UserID] = @p18, [CreateTime] = @p19, [ModifiedTime] = @p20, [GRPID] = @p21" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [BookScheduler] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của BookSchedulerColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM (SELECT b.[ID], b.[TapeID], b.[ChanelID], b.[ContractID], b.[ContractSectionID], b.[Name], b.[RegisterDate], b.[ValidFrom], b.[ValidToDate], b.[GPRP], b.[Status], b.[Note], b.[Code], b.[JobCodeID], b.[SpotCount], b.[BookNumber], b.[Adjusted], b.[PrintedCNPS], b.[UserID], b.[CreateTime], b.[ModifiedTime], b.[GRPID], t.[Code] AS [TapeCode], ch.[Code] AS [ChanelCode], c.[Code] AS [ContractCode], cs.[Code] AS [ContractSectionCode], j.[Code] AS [JobCodeCode], p.[Code] AS [ProductCode], u.[UserName] AS [UserCode], cu.[Code] AS [CustomerCode], t.[Duration] AS [TapeDuration] FROM [BookScheduler] b LEFT JOIN [Tape] t ON b.[TapeID] = t.[ID] LEFT JOIN [Chanel] ch ON b.[ChanelID] = ch.[ID] LEFT JOIN [Contract] c ON b.[ContractID] = c.[ID] LEFT JOIN [ContractSection] cs ON b.[ContractSectionID] = cs.[ID] LEFT JOIN [JobCode] j ON b.[JobCodeID] = j.[ID] LEFT JOIN [Product] p ON t.[ProductID] = p.[ID] LEFT JOIN [AppUser] u ON b.[UserID] = u.[ID] LEFT JOIN [Customer] cu ON c.[CustomerID] = cu.[ID]) x" + DTParam.BuildWhere(filters, typeof(BookSchedulerColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Code hoặc Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM (SELECT b.[ID], b.[TapeID], b.[ChanelID], b.[ContractID], b.[ContractSectionID], b.[Name], b.[RegisterDate], b.[ValidFrom], b.[ValidToDate], b.[GPRP], b.[Status], b.[Note], b.[Code], b.[JobCodeID], b.[SpotCount], b.[BookNumber], b.[Adjusted], b.[PrintedCNPS], b.[UserID], b.[CreateTime], b.[ModifiedTime], b.[GRPID], t.[Code] AS [TapeCode], ch.[Code] AS [ChanelCode], c.[Code] AS [ContractCode], cs.[Code] AS [ContractSectionCode], j.[Code] AS [JobCodeCode], p.[Code] AS [ProductCode], u.[UserName] AS [UserCode], cu.[Code] AS [CustomerCode], t.[Duration] AS [TapeDuration] FROM [BookScheduler] b LEFT JOIN [Tape] t ON b.[TapeID] = t.[ID] LEFT JOIN [Chanel] ch ON b.[ChanelID] = ch.[ID] LEFT JOIN [Contract] c ON b.[ContractID] = c.[ID] LEFT JOIN [ContractSection] cs ON b.[ContractSectionID] = cs.[ID] LEFT JOIN [JobCode] j ON b.[JobCodeID] = j.[ID] LEFT JOIN [Product] p ON t.[ProductID] = p.[ID] LEFT JOIN [AppUser] u ON b.[UserID] = u.[ID] LEFT JOIN [Customer] cu ON c.[CustomerID] = cu.[ID]) x WHERE [Code] LIKE @p0 OR [Name] LIKE @p1", out table, txt, txt);
        }

        /// <summary>
        /// Mỗi dòng đọc ra gồm 22 cột của bảng (theo BookSchedulerColumns) rồi các giá trị nối từ
        /// bảng khác: 22 TapeCode, 23 ChanelCode, 24 ContractCode, 25 ContractSectionCode,
        /// 26 JobCodeCode, 27 ProductCode, 28 UserCode (tên đăng nhập), 29 CustomerCode,
        /// 30 TapeDuration, đúng thứ tự BookScheduler.UnPackFromStringArray đọc (xem FROM ở trên).
        ///
        /// UpdateSpotNum:
        /// Cộng addNum (có thể âm) vào số spot đã đặt của lịch book.
        /// </summary>
        public static bool UpdateSpotNum(string bookID, string addNum)
        {
            return _dBProvider.DAQuery(" UPDATE [BookScheduler] SET [SpotCount] = COALESCE([SpotCount], 0) + @p1 WHERE [ID] = @p0",
                                       DTParam.ToValue(bookID, DTColumnType.Guid), DTParam.ToValue(addNum, DTColumnType.Int32));
        }
    }
}
