using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Appendix. Mỗi dòng trả về là string[] theo thứ tự cột của AppendixColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class AppendixDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Appendix]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự AppendixColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.Guid };

        public static bool GetAppendixsByCol(AppendixColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Appendix]";
            if (col == AppendixColumns.All)
            {
                return _dBProvider.DARetrieve(sql + "", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(AppendixColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự AppendixColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[4] = DTParam.OrgIDOrCurrent(values[4]);
            string sql = " INSERT INTO [Appendix]([ID], [ContractID], [ContractSectionID], [Month], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [Appendix] SET [ContractID] = @p1, [ContractSectionID] = @p2, [Month] = @p3" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Appendix] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của AppendixColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Appendix]" + DTParam.BuildWhere(filters, typeof(AppendixColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Phụ lục của điều khoản sectionID trong tháng của month (mọi ngày trong tháng).
        /// </summary>
        public static bool GetAppendixsBySectionIDAnhMonth(string sectionID, DateTime month, out string[][] table)
        {
            DateTime first = new DateTime(month.Year, month.Month, 1);
            return _dBProvider.DARetrieve(" SELECT * FROM [Appendix] WHERE [ContractSectionID] = @p0 AND [Month] >= @p1 AND [Month] < @p2",
                                          out table, DTParam.ToValue(sectionID, DTColumnType.Guid), first, first.AddMonths(1));
        }

        /// <summary>
        /// Phụ lục của các hợp đồng có số hợp đồng bắt đầu bằng txt.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            return _dBProvider.DARetrieve(" SELECT a.* FROM [Appendix] a INNER JOIN [Contract] c ON a.[ContractID] = c.[ID] WHERE c.[Code] LIKE @p0",
                                          out table, (txt ?? "") + "%");
        }
    }
}
