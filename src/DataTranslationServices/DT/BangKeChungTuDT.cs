using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Cột của bảng BangKeChungTu theo thứ tự đọc.
    /// </summary>
    public enum BangKeChungTuColumns { ID, SoChungTuGhiSo, MaDoiTuong, TenDoiTuong, DienGiai, TKCo, TKNo, Tien, TienNTe, MaDoiTuongBuTru, TenDoiTuongBuTru, MaHopDong, TenHopDong, ThueSuat, MaCTu, NgayCTu, SoCTu, SoSeriVAT, NgayCTuVAT, MaThue, MaSoThue, NgayKy, NgayKtHD, SoCtuVAT, All }

    /// <summary>
    /// Truy xuất bảng BangKeChungTu (bảng kê chứng từ). Mỗi dòng trả về là string[] theo thứ tự cột
    /// của BangKeChungTuColumns; giá trị ghi xuống (Insert/UpdateByID) cũng là string[] theo đúng thứ
    /// tự đó và được truyền dưới dạng tham số @p0, @p1… (chỉ số tham số = chỉ số cột).
    /// </summary>
    public class BangKeChungTuDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[BangKeChungTu]";

        /// <summary>
        /// Kiểu dữ liệu của từng cột, theo thứ tự BangKeChungTuColumns.
        /// </summary>
        private static readonly DTColumnType[] COLUMN_TYPES = { DTColumnType.Guid, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.Decimal, DTColumnType.Decimal, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.String, DTColumnType.Decimal, DTColumnType.String, DTColumnType.DateTime, DTColumnType.String, DTColumnType.String, DTColumnType.DateTime, DTColumnType.String, DTColumnType.String, DTColumnType.DateTime, DTColumnType.DateTime, DTColumnType.String };

        public static bool GetBangKeChungTusByCol(BangKeChungTuColumns col, string value, out string[][] table)
        {
            string sql = " SELECT * FROM [BangKeChungTu]";
            if (col == BangKeChungTuColumns.All)
            {
                return _dBProvider.DARetrieve(sql + " ORDER BY [NgayCTu], [SoCTu]", out table);
            }
            sql += " WHERE " + global::DataTranslationServices.DTUtil.GetEnumName(typeof(BangKeChungTuColumns), col) + " = @p0";
            return _dBProvider.DARetrieve(sql, out table, DTParam.ToValue(value, COLUMN_TYPES[(int)col]));
        }

        /// <summary>
        /// data: giá trị các cột theo thứ tự BangKeChungTuColumns (không có All).
        /// </summary>
        public static bool Insert(string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            string sql = " INSERT INTO [BangKeChungTu]([ID], [SoChungTuGhiSo], [MaDoiTuong], [TenDoiTuong], [DienGiai], [TKCo], [TKNo], [Tien], [TienNTe], [MaDoiTuongBuTru], [TenDoiTuongBuTru], [MaHopDong], [TenHopDong], [ThueSuat], [MaCTu], [NgayCTu], [SoCTu], [SoSeriVAT], [NgayCTuVAT], [MaThue], [MaSoThue], [NgayKy], [NgayKtHD], [SoCtuVAT])" +
                         " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23)";
            return _dBProvider.DAQuery(sql, values);
        }

        /// <summary>
        /// Cập nhật mọi cột trừ ID; data có cùng thứ tự như Insert.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            object[] values = DTParam.ToValues(data, COLUMN_TYPES);
            values[0] = DTParam.ToValue(iD, DTColumnType.Guid);
            string sql = " UPDATE [BangKeChungTu] SET [SoChungTuGhiSo] = @p1, [MaDoiTuong] = @p2, [TenDoiTuong] = @p3, [DienGiai] = @p4, [TKCo] = @p5, [TKNo] = @p6, [Tien] = @p7, [TienNTe] = @p8, [MaDoiTuongBuTru] = @p9, [TenDoiTuongBuTru] = @p10, [MaHopDong] = @p11, [TenHopDong] = @p12, [ThueSuat] = @p13, [MaCTu] = @p14, [NgayCTu] = @p15, [SoCTu] = @p16, [SoSeriVAT] = @p17, [NgayCTuVAT] = @p18, [MaThue] = @p19, [MaSoThue] = @p20, [NgayKy] = @p21, [NgayKtHD] = @p22, [SoCtuVAT] = @p23" +
                         " WHERE [ID] = @p0";
            return _dBProvider.DAQuery(sql, values);
        }

        public static bool DeleteByID(string iD)
        {
            return _dBProvider.DAQuery(" DELETE FROM [BangKeChungTu] WHERE [ID] = @p0", DTParam.ToValue(iD, DTColumnType.Guid));
        }

        /// <summary>
        /// Lọc theo các SearchFilter có giá trị; tên cột phải là một cột của BangKeChungTuColumns và
        /// phép so sánh phải nằm trong danh sách cho phép, nếu không bộ lọc bị bỏ qua.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            object[] values;
            string sql = " SELECT * FROM [BangKeChungTu]" + DTParam.BuildWhere(filters, typeof(BangKeChungTuColumns), COLUMN_TYPES, out values);
            _dBProvider.DARetrieve(sql, out table, values);
        }
    }
}
