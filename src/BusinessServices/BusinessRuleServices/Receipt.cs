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
    /// Đối tượng nghiệp vụ Receipt (bảng Receipt).
    /// </summary>
    public class Receipt : BusinessObject
    {
        private ReceiptDTO _obj;

        public Receipt()
        {
        }

        /// <summary>
        /// dto phải là ReceiptDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Receipt(ObjectDTO dto)
        {
            _obj = (ReceiptDTO)dto;
            _dtoObj = dto;
            //R01: Số phiếu không được rỗng
            AddRule(new ValidateRequired("Code", "Số phiếu"));
            //R02: Hợp đồng không được rỗng
            AddRule(new ValidateRequired("ContractID", "Hợp đồng"));
            //R03: Số phiếu không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Số phiếu", _obj.Code == null ? null : GetAReceiptByCol(ReceiptColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Số phiếu", 1, 50));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ReceiptColumns) sang IList&lt;ReceiptDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ReceiptDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ReceiptDTO> list = new List<ReceiptDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ReceiptDTO item = new ReceiptDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ReceiptColumns.ID));
                item.ContractID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ReceiptColumns.ContractID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ReceiptColumns.Code));
                item.SubCode = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ReceiptColumns.SubCode));
                item.Date = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ReceiptColumns.Date));
                item.Amount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ReceiptColumns.Amount));
                item.ForBook = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ReceiptColumns.ForBook));
                item.ForPriority = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ReceiptColumns.ForPriority));
                item.PaymentType = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ReceiptColumns.PaymentType));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ReceiptColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ReceiptDTO sang mảng chuỗi theo thứ tự mà ReceiptDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ReceiptDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.ContractID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.SubCode),
                Convert.ToString(obj.Date),
                Convert.ToString(obj.Amount),
                Convert.ToString(obj.ForBook),
                Convert.ToString(obj.ForPriority),
                Convert.ToString(obj.PaymentType),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ReceiptDTO GetAReceiptByCol(ReceiptColumns col, string value)
        {
            IList<ReceiptDTO> list = GetReceiptsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ReceiptDTO> GetReceiptsByCol(ReceiptColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ReceiptColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ReceiptDT.GetReceiptsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ReceiptDTO GetReceiptByID(Guid id)
        {
            return GetAReceiptByCol(ReceiptColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetReceiptList()
        {
            return BRUtil.ToObjectDTOs(GetReceiptsByCol(ReceiptColumns.All, null));
        }

        internal static IList<ReceiptDTO> GetAll()
        {
            return GetReceiptsByCol(ReceiptColumns.All, null);
        }

        public static ReceiptDTO GetReceiptByCode(string code)
        {
            if (code == null)
                return null;
            return GetAReceiptByCol(ReceiptColumns.Code, code);
        }

        public static IList<ReceiptDTO> GetReceiptsByContractID(Guid value)
        {
            return GetReceiptsByCol(ReceiptColumns.ContractID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ReceiptDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            if (ReceiptDetail.GetReceiptDetailByReceiptID(id).Count > 0 || PaidForReceipt.GetPaidForReceiptByReceiptID(id).Count > 0)
            {
                msg = "Bạn phải xóa chi tiết của phiếu thu trước";
                return false;
            }
            return BRUtil.Write(delegate { return ReceiptDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Receipt", id, "");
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
            return BRUtil.Write(delegate { return ReceiptDT.Insert(row); }, ObjectCommand.Create, "Receipt", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ReceiptDTO old = GetAReceiptByCol(ReceiptColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ReceiptDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Receipt", _obj.ID, diff);
        }
        #endregion
    }
}
