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
    /// Đối tượng nghiệp vụ SectionPrice (bảng SectionPrice).
    /// </summary>
    public class SectionPrice : BusinessObject
    {
        private SectionPriceDTO _obj;

        public SectionPrice()
        {
        }

        /// <summary>
        /// dto phải là SectionPriceDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public SectionPrice(ObjectDTO dto)
        {
            _obj = (SectionPriceDTO)dto;
            _dtoObj = dto;
            //R01: Điều khoản không được rỗng
            AddRule(new ValidateRequired("SectionID", "Điều khoản"));
            //R02: Block không được rỗng
            AddRule(new ValidateRequired("BlockID", "Block"));
            //R03: Bảng giá không được rỗng
            AddRule(new ValidateRequired("PriceID", "Bảng giá"));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự SectionPriceColumns) sang IList&lt;SectionPriceDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<SectionPriceDTO> UnPackFromStringArray(string[][] table)
        {
            IList<SectionPriceDTO> list = new List<SectionPriceDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                SectionPriceDTO item = new SectionPriceDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SectionPriceColumns.ID));
                item.SectionID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SectionPriceColumns.SectionID));
                item.BlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SectionPriceColumns.BlockID));
                item.PriceID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SectionPriceColumns.PriceID));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)SectionPriceColumns.Note));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi SectionPriceDTO sang mảng chuỗi theo thứ tự mà SectionPriceDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(SectionPriceDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.SectionID),
                Convert.ToString(obj.BlockID),
                Convert.ToString(obj.PriceID),
                Convert.ToString(obj.Note)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static SectionPriceDTO GetASectionPriceByCol(SectionPriceColumns col, string value)
        {
            IList<SectionPriceDTO> list = GetSectionPricesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<SectionPriceDTO> GetSectionPricesByCol(SectionPriceColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != SectionPriceColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            SectionPriceDT.GetSectionPricesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static SectionPriceDTO GetSectionPriceByID(Guid id)
        {
            return GetASectionPriceByCol(SectionPriceColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetSectionPriceList()
        {
            return BRUtil.ToObjectDTOs(GetSectionPricesByCol(SectionPriceColumns.All, null));
        }

        internal static IList<SectionPriceDTO> GetAll()
        {
            return GetSectionPricesByCol(SectionPriceColumns.All, null);
        }

        public static IList<SectionPriceDTO> GetSectionPriceBySectionID(Guid value)
        {
            return GetSectionPricesByCol(SectionPriceColumns.SectionID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            SectionPriceDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return SectionPriceDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "SectionPrice", id, "");
        }
        #endregion

        #region Instance methods
        /// <summary>
        /// Bản ghi chưa có ID được cấp ID mới trước khi lưu.
        /// </summary>
        public bool Save()
        {
            if (!Validate())
                return false;
            if (_obj.ID == Guid.Empty)
                _obj.ID = Guid.NewGuid();
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return SectionPriceDT.Insert(row); }, ObjectCommand.Create, "SectionPrice", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            SectionPriceDTO old = GetASectionPriceByCol(SectionPriceColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return SectionPriceDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "SectionPrice", _obj.ID, diff);
        }
        #endregion
    }
}
