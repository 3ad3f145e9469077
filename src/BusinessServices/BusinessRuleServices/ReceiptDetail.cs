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
    /// Đối tượng nghiệp vụ ReceiptDetail (bảng ReceiptDetail).
    /// </summary>
    public class ReceiptDetail : BusinessObject
    {
        private ReceiptDetailDTO _obj;

        public ReceiptDetail()
        {
        }

        /// <summary>
        /// dto phải là ReceiptDetailDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public ReceiptDetail(ObjectDTO dto)
        {
            _obj = (ReceiptDetailDTO)dto;
            _dtoObj = dto;
            //R01: Phiếu thu không được rỗng
            AddRule(new ValidateRequired("ReceiptID", "Phiếu thu"));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ReceiptDetailColumns) sang IList&lt;ReceiptDetailDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ReceiptDetailDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ReceiptDetailDTO> list = new List<ReceiptDetailDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ReceiptDetailDTO item = new ReceiptDetailDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ReceiptDetailColumns.ID));
                item.ReceiptID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ReceiptDetailColumns.ReceiptID));
                item.TermID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ReceiptDetailColumns.TermID));
                item.Amount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ReceiptDetailColumns.Amount));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ReceiptDetailDTO sang mảng chuỗi theo thứ tự mà ReceiptDetailDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ReceiptDetailDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.ReceiptID),
                Convert.ToString(obj.TermID),
                Convert.ToString(obj.Amount),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ReceiptDetailDTO GetAReceiptDetailByCol(ReceiptDetailColumns col, string value)
        {
            IList<ReceiptDetailDTO> list = GetReceiptDetailsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ReceiptDetailDTO> GetReceiptDetailsByCol(ReceiptDetailColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ReceiptDetailColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ReceiptDetailDT.GetReceiptDetailsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ReceiptDetailDTO GetReceiptDetailByID(Guid id)
        {
            return GetAReceiptDetailByCol(ReceiptDetailColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetReceiptDetailList()
        {
            return BRUtil.ToObjectDTOs(GetReceiptDetailsByCol(ReceiptDetailColumns.All, null));
        }

        internal static IList<ReceiptDetailDTO> GetAll()
        {
            return GetReceiptDetailsByCol(ReceiptDetailColumns.All, null);
        }

        public static IList<ReceiptDetailDTO> GetReceiptDetailByReceiptID(Guid value)
        {
            return GetReceiptDetailsByCol(ReceiptDetailColumns.ReceiptID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ReceiptDetailDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return ReceiptDetailDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "ReceiptDetail", id, "");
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
            return BRUtil.Write(delegate { return ReceiptDetailDT.Insert(row); }, ObjectCommand.Create, "ReceiptDetail", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ReceiptDetailDTO old = GetAReceiptDetailByCol(ReceiptDetailColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ReceiptDetailDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "ReceiptDetail", _obj.ID, diff);
        }
        #endregion
    }
}
