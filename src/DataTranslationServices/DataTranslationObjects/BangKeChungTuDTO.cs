/*
 * Carries one voucher-list line as plain get/set properties with no logic, so whatever fills it
 * decides which fields matter; fields left unset keep their type defaults: null for strings, zero
 * for amounts and DateTime.MinValue for dates.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// One line of the voucher list (bảng kê chứng từ) exchanged with the accounting system.
    /// </summary>
    public class BangKeChungTuDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string SoChungTuGhiSo { get; set; }
        public string MaDoiTuong { get; set; }
        public string TenDoiTuong { get; set; }
        public string DienGiai { get; set; }
        public string TKCo { get; set; }
        public string TKNo { get; set; }
        /// <summary>
        /// Both amounts are decimal, so they keep exact base-ten values with no binary
        /// floating-point rounding.
        /// </summary>
        public decimal Tien { get; set; }
        public decimal TienNTe { get; set; }
        public string MaDoiTuongBuTru { get; set; }
        public string TenDoiTuongBuTru { get; set; }
        public string MaHopDong { get; set; }
        public string TenHopDong { get; set; }
        public decimal ThueSuat { get; set; }
        public string MaCTu { get; set; }
        public DateTime NgayCTu { get; set; }
        public string SoCTu { get; set; }
        public string SoSeriVAT { get; set; }
        public DateTime NgayCTuVAT { get; set; }
        public string MaThue { get; set; }
        public string MaSoThue { get; set; }
        public DateTime NgayKy { get; set; }
        public DateTime NgayKtHD { get; set; }
        public string SoCtuVAT { get; set; }
        #endregion

        /// <summary>
        /// Does nothing, so a new instance has Guid.Empty as ID until one is assigned.
        /// </summary>
        public BangKeChungTuDTO()
        {
        }
    }
}
