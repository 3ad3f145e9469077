using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng GRP. Mỗi dòng trả về là string[] theo thứ tự cột của GRPColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class GRPDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[GRP]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự GRPColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.String, DTColumnType.Guid };

        public static bool GetGRPsByCol(GRPColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [GRP]";
            if (col == GRPColumns.All)
            {
                return _dBProvider.DARetrieve(sql + "", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(GRPColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự GRPColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[14] = DTParam.OrgIDOrCurrent(values[14]);
            string sql = " INSERT INTO [GRP]([ID], [ContractSectionID], [TapeID], [TargetID], [MarketID], [FromDate], [ToDate], [CPRP], [GPRP], [MaxGRP], [MaxGRPPercent], [RequestGRP], [PurchaseGRP], [Note], [OrgID])" +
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
            string sql = " UPDATE [GRP] SET [ContractSectionID] = @p1, [TapeID] = @p2, [TargetID] = @p3, [MarketID] = @p4, [FromDate] = @p5, [ToDate] = @p6, [CPRP] = @p7, [GPRP] = @p8, [MaxGRP] = @p9, [MaxGRPPercent] = @p10, [RequestGRP] = @p11, [PurchaseGRP] = @p12, [Note] = @p13" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [GRP] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của GRPColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [GRP]" + DTParam.BuildWhere(filters, typeof(GRPColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }
    }
}
