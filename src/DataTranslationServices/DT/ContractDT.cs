using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng Contract. Mỗi dòng trả về là string[] theo thứ tự cột của ContractColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class ContractDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[Contract]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự ContractColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Int16, DTColumnType.Int16, DTColumnType.String, DTColumnType.String, DTColumnType.Boolean, DTColumnType.Guid };

        public static bool GetContractsByCol(ContractColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [Contract]";
            if (col == ContractColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [Code]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(ContractColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự ContractColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[15] = DTParam.OrgIDOrCurrent(values[15]);
            string sql = " INSERT INTO [Contract]([ID], [Code], [Name], [CustomerID], [ContractTypeID], [EmployeeID], [BlockID], [SignDate], [ValidFrom], [ValidTo], [SignSource], [Status], [Content], [Description], [CType], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [Contract] SET [Code] = @p1, [Name] = @p2, [CustomerID] = @p3, [ContractTypeID] = @p4, [EmployeeID] = @p5, [BlockID] = @p6, [SignDate] = @p7, [ValidFrom] = @p8, [ValidTo] = @p9, [SignSource] = @p10, [Status] = @p11, [Content] = @p12, [Description] = @p13, [CType] = @p14" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [Contract] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của ContractColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [Contract]" + DTParam.BuildWhere(filters, typeof(ContractColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }

        /// <summary>
        /// Tìm theo phần đầu của Code hoặc Name, ví dụ "AB" khớp mọi giá trị bắt đầu bằng AB.
        /// </summary>
        public static bool Search(string txt, out string[][] table)
        {
            txt = (txt ?? "") + "%";
            return _dBProvider.DARetrieve(" SELECT * FROM [Contract] WHERE [Code] LIKE @p0 OR [Name] LIKE @p1", out table, txt, txt);
        }
    }
}
