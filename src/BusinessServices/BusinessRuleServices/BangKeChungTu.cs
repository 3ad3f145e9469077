/*
 * Wraps one BangKeChungTuDTO: the constructor registers the validation rules, Save and Update
 * check them, and then the DTO is turned into a positional string array and written through
 * BangKeChungTuDT. Each write goes through BRUtil.Write, so the data change and its audit row
 * share one transaction. The static readers take string rows from BangKeChungTuDT and rebuild DTOs
 * with UnPackFromStringArray. Build the object with the DTO constructor before calling Save or
 * Update, because only that constructor sets _obj.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Đối tượng nghiệp vụ bảng kê chứng từ (bảng BangKeChungTu): chứng từ hóa đơn và thanh toán
    /// của từng hợp đồng.
    /// </summary>
    public class BangKeChungTu : BusinessObject
    {
        /// <summary>
        /// Typed view of the record being validated and written; the parameterless constructor
        /// leaves it null.
        /// </summary>
        private BangKeChungTuDTO _obj;

        public BangKeChungTu()
        {
        }

        /// <summary>
        /// dto phải là BangKeChungTuDTO.
        /// </summary>
        public BangKeChungTu(ObjectDTO dto)
        {
            // A DTO of any other type makes this cast throw InvalidCastException. The same
            // instance is kept twice, typed here for packing and as ObjectDTO in _dtoObj for the
            // base class.
            _obj = (BangKeChungTuDTO)dto;
            _dtoObj = dto;
            //R01: Số chứng từ không được rỗng
            AddRule(new ValidateRequired("SoCTu", "Số Ctừ"));
            // SoCTu has a minimum of 1 and a maximum of 50. Every later field has a minimum of 0,
            // so it may be empty and only its upper limit is checked.
            AddRule(new ValidateLength("SoCTu", "Số Ctừ", 1, 50));
            AddRule(new ValidateLength("SoChungTuGhiSo", "Số ctừ ghi sổ", 0, 50));
            AddRule(new ValidateLength("MaDoiTuong", "Mã đối tượng", 0, 50));
            AddRule(new ValidateLength("TenDoiTuong", "Tên đối tượng", 0, 255));
            AddRule(new ValidateLength("DienGiai", "Diễn giải", 0, 1000));
            AddRule(new ValidateLength("MaHopDong", "Mã hợp đồng", 0, 50));
            AddRule(new ValidateLength("TenHopDong", "Tên hợp đồng", 0, 255));
            AddRule(new ValidateLength("MaCTu", "Mã Ctừ", 0, 50));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự BangKeChungTuColumns) sang danh sách DTO;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<BangKeChungTuDTO> UnPackFromStringArray(string[][] table)
        {
            // A null table gives an empty list, so callers can test Count without checking for
            // null.
            IList<BangKeChungTuDTO> list = new List<BangKeChungTuDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                BangKeChungTuDTO item = new BangKeChungTuDTO();
                // Each value is read by its BangKeChungTuColumns index through BRUtil.Cell. A row
                // shorter than that index yields null, and the field gets whatever
                // DBToVarConverter returns for null.
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BangKeChungTuColumns.ID));
                item.SoChungTuGhiSo = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.SoChungTuGhiSo));
                item.MaDoiTuong = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.MaDoiTuong));
                item.TenDoiTuong = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.TenDoiTuong));
                item.DienGiai = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.DienGiai));
                item.TKCo = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.TKCo));
                item.TKNo = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.TKNo));
                // Amounts and, below, the tax rate are parsed as decimal; the dates come back as
                // DateTime.
                item.Tien = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)BangKeChungTuColumns.Tien));
                item.TienNTe = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)BangKeChungTuColumns.TienNTe));
                item.MaDoiTuongBuTru = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.MaDoiTuongBuTru));
                item.TenDoiTuongBuTru = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.TenDoiTuongBuTru));
                item.MaHopDong = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.MaHopDong));
                item.TenHopDong = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.TenHopDong));
                item.ThueSuat = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)BangKeChungTuColumns.ThueSuat));
                item.MaCTu = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.MaCTu));
                item.NgayCTu = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BangKeChungTuColumns.NgayCTu));
                item.SoCTu = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.SoCTu));
                item.SoSeriVAT = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.SoSeriVAT));
                item.NgayCTuVAT = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BangKeChungTuColumns.NgayCTuVAT));
                item.MaThue = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.MaThue));
                item.MaSoThue = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.MaSoThue));
                item.NgayKy = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BangKeChungTuColumns.NgayKy));
                item.NgayKtHD = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BangKeChungTuColumns.NgayKtHD));
                item.SoCtuVAT = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BangKeChungTuColumns.SoCtuVAT));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi DTO sang mảng chuỗi theo thứ tự mà BangKeChungTuDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(BangKeChungTuDTO obj)
        {
            // The array is positional and matches the UnPackFromStringArray order. Adding a column
            // means changing this array, the reader and the column enum together. Convert.ToString
            // formats decimals and dates with the current culture, so 1500.5 becomes "1500,5"
            // under a culture that uses a comma as its decimal separator.
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.SoChungTuGhiSo),
                Convert.ToString(obj.MaDoiTuong),
                Convert.ToString(obj.TenDoiTuong),
                Convert.ToString(obj.DienGiai),
                Convert.ToString(obj.TKCo),
                Convert.ToString(obj.TKNo),
                Convert.ToString(obj.Tien),
                Convert.ToString(obj.TienNTe),
                Convert.ToString(obj.MaDoiTuongBuTru),
                Convert.ToString(obj.TenDoiTuongBuTru),
                Convert.ToString(obj.MaHopDong),
                Convert.ToString(obj.TenHopDong),
                Convert.ToString(obj.ThueSuat),
                Convert.ToString(obj.MaCTu),
                Convert.ToString(obj.NgayCTu),
                Convert.ToString(obj.SoCTu),
                Convert.ToString(obj.SoSeriVAT),
                Convert.ToString(obj.NgayCTuVAT),
                Convert.ToString(obj.MaThue),
                Convert.ToString(obj.MaSoThue),
                Convert.ToString(obj.NgayKy),
                Convert.ToString(obj.NgayKtHD),
                Convert.ToString(obj.SoCtuVAT)
            };
        }

        /// <summary>
        /// Returns the first matching row, or null when none matches; any further matches are
        /// ignored.
        /// </summary>
        private static BangKeChungTuDTO GetABangKeChungTuByCol(BangKeChungTuColumns col, string value)
        {
            IList<BangKeChungTuDTO> list = GetBangKeChungTusByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<BangKeChungTuDTO> GetBangKeChungTusByCol(BangKeChungTuColumns col, string value)
        {
            // Only All may come with a null value; any other column with null throws before the
            // database is queried.
            if (value == null && col != BangKeChungTuColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            // The table is filled through the out parameter; a null result turns into an empty
            // list in UnPackFromStringArray.
            BangKeChungTuDT.GetBangKeChungTusByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static BangKeChungTuDTO GetBangKeChungTuByID(Guid id)
        {
            return GetABangKeChungTuByCol(BangKeChungTuColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetBangKeChungTuList()
        {
            // Upcasts each DTO into an IList of ObjectDTO; the record objects themselves are the
            // same instances.
            return BRUtil.ToObjectDTOs(GetBangKeChungTusByCol(BangKeChungTuColumns.All, null));
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            // The filters are passed straight to BangKeChungTuDT; no filtering happens in memory
            // here.
            BangKeChungTuDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            // The delete runs inside BRUtil.Write. If DeleteByID returns false, the transaction is
            // rolled back, no audit row is written and the method returns false.
            return BRUtil.Write(delegate { return BangKeChungTuDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "BangKeChungTu", id, "");
        }
        #endregion

        #region Instance methods
        /// <summary>
        /// Bản ghi chưa có ID được cấp ID mới trước khi lưu.
        /// </summary>
        public bool Save()
        {
            // Failed rules stop the save before any transaction starts; the messages are left in
            // the base class's validation state.
            if (!Validate())
                return false;
            // Guid.Empty marks a new record and gets a fresh ID. A non-empty ID is kept as it is
            // and inserted unchanged.
            if (_obj.ID == Guid.Empty)
                _obj.ID = Guid.NewGuid();
            // The row is packed before the delegate, so the delegate only inserts, and the audit
            // entry uses the ID assigned just above.
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return BangKeChungTuDT.Insert(row); }, ObjectCommand.Create, "BangKeChungTu", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            // The stored record is read by ID before the write, so the diff compares database
            // values with the new ones.
            BangKeChungTuDTO old = GetABangKeChungTuByCol(BangKeChungTuColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                // A missing record is reported as a validation error and returns false without
                // opening a transaction.
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            // Only public properties that differ are listed. For example, Tien changing from 100
            // to 120 adds "\r\nTien: 100 -> 120", and if nothing changed the description is empty.
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            // UpdateByID receives the ID string and the full packed row, and the diff becomes the
            // audit description inside the same transaction.
            return BRUtil.Write(delegate { return BangKeChungTuDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "BangKeChungTu", _obj.ID, diff);
        }
        #endregion
    }
}
