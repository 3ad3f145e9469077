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
    /// Đối tượng nghiệp vụ PaymentTerm (bảng PaymentTerm).
    /// </summary>
    public class PaymentTerm : BusinessObject
    {
        private PaymentTermDTO _obj;

        public PaymentTerm()
        {
        }

        /// <summary>
        /// dto phải là PaymentTermDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public PaymentTerm(ObjectDTO dto)
        {
            _obj = (PaymentTermDTO)dto;
            _dtoObj = dto;
            //R01: Điều khoản không được rỗng
            AddRule(new ValidateRequired("SectionID", "Điều khoản"));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự PaymentTermColumns) sang IList&lt;PaymentTermDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<PaymentTermDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PaymentTermDTO> list = new List<PaymentTermDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                PaymentTermDTO item = new PaymentTermDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PaymentTermColumns.ID));
                item.SectionID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PaymentTermColumns.SectionID));
                item.PaymentDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)PaymentTermColumns.PaymentDate));
                item.Amount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)PaymentTermColumns.Amount));
                item.Currency = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)PaymentTermColumns.Currency));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi PaymentTermDTO sang mảng chuỗi theo thứ tự mà PaymentTermDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(PaymentTermDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.SectionID),
                Convert.ToString(obj.PaymentDate),
                Convert.ToString(obj.Amount),
                Convert.ToString(obj.Currency),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static PaymentTermDTO GetAPaymentTermByCol(PaymentTermColumns col, string value)
        {
            IList<PaymentTermDTO> list = GetPaymentTermsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<PaymentTermDTO> GetPaymentTermsByCol(PaymentTermColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != PaymentTermColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            PaymentTermDT.GetPaymentTermsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static PaymentTermDTO GetPaymentTermByID(Guid id)
        {
            return GetAPaymentTermByCol(PaymentTermColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPaymentTermList()
        {
            return BRUtil.ToObjectDTOs(GetPaymentTermsByCol(PaymentTermColumns.All, null));
        }

        internal static IList<PaymentTermDTO> GetAll()
        {
            return GetPaymentTermsByCol(PaymentTermColumns.All, null);
        }

        public static IList<PaymentTermDTO> GetPaymentTermsBySectionID(Guid value)
        {
            return GetPaymentTermsByCol(PaymentTermColumns.SectionID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PaymentTermDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return PaymentTermDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "PaymentTerm", id, "");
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
            return BRUtil.Write(delegate { return PaymentTermDT.Insert(row); }, ObjectCommand.Create, "PaymentTerm", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            PaymentTermDTO old = GetAPaymentTermByCol(PaymentTermColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return PaymentTermDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "PaymentTerm", _obj.ID, diff);
        }
        #endregion
    }
}
