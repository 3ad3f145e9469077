using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Truy xuất bảng ForecastGRP. Mỗi dòng trả về là string[] theo thứ tự cột của ForecastGRPColumns; giá trị
    /// ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ tự đó và được truyền dưới dạng
    /// tham số @p0, @p1… (chỉ số tham số = chỉ số cột), không ghép vào câu SQL.
    /// </summary>
    public class ForecastGRPDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[ForecastGRP]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự ForecastGRPColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.Guid, DTColumnType.String, DTColumnType.Decimal, DTColumnType.Guid };

        public static bool GetForecastGRPsByCol(ForecastGRPColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [ForecastGRP]";
            if (col == ForecastGRPColumns.All)
            {
                return _dBProvider.DARetrieve(sql + "", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(ForecastGRPColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự ForecastGRPColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            // OrgID: đơn vị của người dùng hiện tại khi bản ghi không mang đơn vị.
            values[9] = DTParam.OrgIDOrCurrent(values[9]);
            string sql = " INSERT INTO [ForecastGRP]([ID], [FromDate], [ToDate], [ProgramID], [MarketID], [TargetID], [UserID], [Note], [GRP], [OrgID])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID và OrgID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [ForecastGRP] SET [FromDate] = @p1, [ToDate] = @p2, [ProgramID] = @p3, [MarketID] = @p4, [TargetID] = @p5, [UserID] = @p6, [Note] = @p7, [GRP] = @p8" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [ForecastGRP] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của ForecastGRPColumns và phép so
        /// sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [ForecastGRP]" + DTParam.BuildWhere(filters, typeof(ForecastGRPColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }
    }
}
