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
    /// Đối tượng nghiệp vụ PaidForReceipt (bảng PaidForReceipt).
    /// </summary>
    public class PaidForReceipt : BusinessObject
    {
        private PaidForReceiptDTO _obj;

        public PaidForReceipt()
        {
        }

        /// <summary>
        /// dto phải là PaidForReceiptDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public PaidForReceipt(ObjectDTO dto)
        {
            _obj = (PaidForReceiptDTO)dto;
            _dtoObj = dto;
            //R01: Phiếu thu không được rỗng
            AddRule(new ValidateRequired("ReceiptID", "Phiếu thu"));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự PaidForReceiptColumns) sang IList&lt;PaidForReceiptDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<PaidForReceiptDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PaidForReceiptDTO> list = new List<PaidForReceiptDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                PaidForReceiptDTO item = new PaidForReceiptDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PaidForReceiptColumns.ID));
                item.ReceiptID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PaidForReceiptColumns.ReceiptID));
                item.Paid = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)PaidForReceiptColumns.Paid));
                item.PaidDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)PaidForReceiptColumns.PaidDate));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PaidForReceiptColumns.Note));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi PaidForReceiptDTO sang mảng chuỗi theo thứ tự mà PaidForReceiptDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(PaidForReceiptDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.ReceiptID),
                Convert.ToString(obj.Paid),
                Convert.ToString(obj.PaidDate),
                Convert.ToString(obj.Note),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static PaidForReceiptDTO GetAPaidForReceiptByCol(PaidForReceiptColumns col, string value)
        {
            IList<PaidForReceiptDTO> list = GetPaidForReceiptsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<PaidForReceiptDTO> GetPaidForReceiptsByCol(PaidForReceiptColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != PaidForReceiptColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            PaidForReceiptDT.GetPaidForReceiptsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static PaidForReceiptDTO GetPaidForReceiptByID(Guid id)
        {
            return GetAPaidForReceiptByCol(PaidForReceiptColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPaidForReceiptList()
        {
            return BRUtil.ToObjectDTOs(GetPaidForReceiptsByCol(PaidForReceiptColumns.All, null));
        }

        internal static IList<PaidForReceiptDTO> GetAll()
        {
            return GetPaidForReceiptsByCol(PaidForReceiptColumns.All, null);
        }

        public static IList<PaidForReceiptDTO> GetPaidForReceiptByReceiptID(Guid value)
        {
            return GetPaidForReceiptsByCol(PaidForReceiptColumns.ReceiptID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PaidForReceiptDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return PaidForReceiptDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "PaidForReceipt", id, "");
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
            return BRUtil.Write(delegate { return PaidForReceiptDT.Insert(row); }, ObjectCommand.Create, "PaidForReceipt", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            PaidForReceiptDTO old = GetAPaidForReceiptByCol(PaidForReceiptColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return PaidForReceiptDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "PaidForReceipt", _obj.ID, diff);
        }
        #endregion
    }
}
