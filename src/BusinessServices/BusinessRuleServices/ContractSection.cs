/*
 * Wraps one ContractSection record for the business layer. The constructor registers validation
 * rules on a DTO. Rows travel between the data layer and ContractSectionDTO as string arrays,
 * unpacked on reads and packed on writes. Static lookups fetch rows by column, search filter or
 * promotion. Save and Update run Validate first and then hand the database call to BRUtil.Write
 * along with a log entry, and DeleteByID sends its call through the same path.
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
    /// Đối tượng nghiệp vụ ContractSection (bảng ContractSection).
    /// </summary>
    public class ContractSection : BusinessObject
    {
        /// <summary>
        /// Points to the same DTO as _dtoObj but keeps the typed view; Save writes a new ID into
        /// it, so the caller's DTO carries that ID afterwards.
        /// </summary>
        private ContractSectionDTO _obj;

        /// <summary>
        /// This constructor sets no DTO and no rules, so only the static members are meaningful on
        /// an instance built this way.
        /// </summary>
        public ContractSection()
        {
        }

        /// <summary>
        /// dto phải là ContractSectionDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public ContractSection(ObjectDTO dto)
        {
            // A DTO of another ObjectDTO type throws InvalidCastException here; a null dto passes
            // the cast but fails when _obj.Code is read below.
            _obj = (ContractSectionDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Hợp đồng không được rỗng
            AddRule(new ValidateRequired("ContractID", "Hợp đồng"));
            //R04: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            // Discount is checked as an integer against the bounds 0 and 100.
            AddRule(new ValidateRange("Discount", "Chiết khấu", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Integer));
            //R05: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAContractSectionByCol(ContractSectionColumns.Code, _obj.Code)));
            // Code may be 1 to 50 characters and Name 1 to 255, while Description allows 0 to
            // 1000, so an empty description is accepted.
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ContractSectionColumns) sang IList&lt;ContractSectionDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ContractSectionDTO> UnPackFromStringArray(string[][] table)
        {
            // A null table yields an empty list rather than null, so callers can test Count
            // without a null check.
            IList<ContractSectionDTO> list = new List<ContractSectionDTO>();
            if (table == null)
                return list;
            // Each row becomes one DTO, in the order the data layer returned the rows.
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ContractSectionDTO item = new ContractSectionDTO();
                // Each cell is picked by the numeric value of its ContractSectionColumns member
                // and converted from text to the field's type, so the enum order must match the
                // column order of the returned rows.
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractSectionColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractSectionColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractSectionColumns.Name));
                item.ContractID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractSectionColumns.ContractID));
                item.ContractTypeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractSectionColumns.ContractTypeID));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.Status));
                item.ValidFrom = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ContractSectionColumns.ValidFrom));
                item.ValidTo = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ContractSectionColumns.ValidTo));
                // Money-like fields such as Value, ExcludeValue, MaxPercent and the two extra
                // discounts are decimals, while Discount itself is read as Int16.
                item.Value = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ContractSectionColumns.Value));
                item.ExcludeValue = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ContractSectionColumns.ExcludeValue));
                item.Discount = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.Discount));
                item.Currency = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.Currency));
                item.IncomePolicy = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.IncomePolicy));
                item.InvoicePolicy = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.InvoicePolicy));
                item.BookPolicy = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.BookPolicy));
                item.PriorityPolicy = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.PriorityPolicy));
                item.InvoiceDay = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.InvoiceDay));
                item.PaymentDay = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.PaymentDay));
                item.MaxBookValue = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ContractSectionColumns.MaxBookValue));
                item.MaxBookSpot = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ContractSectionColumns.MaxBookSpot));
                item.MaxPriorityValue = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ContractSectionColumns.MaxPriorityValue));
                item.MaxPrioritySpot = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ContractSectionColumns.MaxPrioritySpot));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractSectionColumns.Description));
                item.RequestRating = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ContractSectionColumns.RequestRating));
                item.CPRP = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ContractSectionColumns.CPRP));
                item.MaxGRP = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ContractSectionColumns.MaxGRP));
                item.MaxPercent = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ContractSectionColumns.MaxPercent));
                item.BonusDiscount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ContractSectionColumns.BonusDiscount));
                item.PriorityDiscount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ContractSectionColumns.PriorityDiscount));
                item.CType = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractSectionColumns.CType));
                item.Type = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ContractSectionColumns.Type));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ContractSectionDTO sang mảng chuỗi theo thứ tự mà ContractSectionDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ContractSectionDTO obj)
        {
            // Fields appear in the same order as UnPackFromStringArray reads them, so adding a
            // field means changing both methods and the data layer together. Convert.ToString
            // formats dates and decimals with the current culture.
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.ContractID),
                Convert.ToString(obj.ContractTypeID),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.ValidFrom),
                Convert.ToString(obj.ValidTo),
                Convert.ToString(obj.Value),
                Convert.ToString(obj.ExcludeValue),
                Convert.ToString(obj.Discount),
                Convert.ToString(obj.Currency),
                Convert.ToString(obj.IncomePolicy),
                Convert.ToString(obj.InvoicePolicy),
                Convert.ToString(obj.BookPolicy),
                Convert.ToString(obj.PriorityPolicy),
                Convert.ToString(obj.InvoiceDay),
                Convert.ToString(obj.PaymentDay),
                Convert.ToString(obj.MaxBookValue),
                Convert.ToString(obj.MaxBookSpot),
                Convert.ToString(obj.MaxPriorityValue),
                Convert.ToString(obj.MaxPrioritySpot),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.RequestRating),
                Convert.ToString(obj.CPRP),
                Convert.ToString(obj.MaxGRP),
                Convert.ToString(obj.MaxPercent),
                Convert.ToString(obj.BonusDiscount),
                Convert.ToString(obj.PriorityDiscount),
                Convert.ToString(obj.CType),
                Convert.ToString(obj.Type),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ContractSectionDTO GetAContractSectionByCol(ContractSectionColumns col, string value)
        {
            // Only the first match is returned; any further rows with the same value are ignored,
            // and which row comes first depends on the data layer's ordering.
            IList<ContractSectionDTO> list = GetContractSectionsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        /// <summary>
        /// Shared by every column lookup: for example, col = Code with value "A1" returns every
        /// section whose code matches, while col = All with value null returns all sections.
        /// </summary>
        private static IList<ContractSectionDTO> GetContractSectionsByCol(ContractSectionColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ContractSectionColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            // Starts as null so that, if the data layer leaves it unset, UnPackFromStringArray
            // returns an empty list.
            string[][] table = null;
            ContractSectionDT.GetContractSectionsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ContractSectionDTO GetContractSectionByID(Guid id)
        {
            // The Guid is passed as text in its default hyphenated form; an unknown ID gives null.
            return GetAContractSectionByCol(ContractSectionColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetContractSectionList()
        {
            // Same rows as GetAll, but widened to ObjectDTO for callers that work with the base
            // type.
            return BRUtil.ToObjectDTOs(GetContractSectionsByCol(ContractSectionColumns.All, null));
        }

        internal static IList<ContractSectionDTO> GetAll()
        {
            return GetContractSectionsByCol(ContractSectionColumns.All, null);
        }

        public static ContractSectionDTO GetContractSectionByCode(string code)
        {
            // A null code returns null here instead of reaching the exception
            // GetContractSectionsByCol throws for a null value.
            if (code == null)
                return null;
            return GetAContractSectionByCol(ContractSectionColumns.Code, code);
        }

        public static IList<ContractSectionDTO> GetContractSectionByContractID(Guid value)
        {
            // Returns every section of one contract; Contract.DeleteByID refuses to delete a
            // contract while this list is non-empty.
            return GetContractSectionsByCol(ContractSectionColumns.ContractID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            // The filters go to the data layer unchanged; this method only unpacks the resulting
            // rows.
            ContractSectionDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            // There is no pre-check here and msg is never set, so the only result is what
            // BRUtil.Write returns.
            return BRUtil.Write(delegate { return ContractSectionDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "ContractSection", id, "");
        }
        #endregion

        #region Instance methods
        /// <summary>
        /// Bản ghi chưa có ID được cấp ID mới trước khi lưu.
        /// </summary>
        public bool Save()
        {
            // Validation runs before any ID is assigned, so a failed save leaves the DTO's ID as
            // it was.
            if (!Validate())
                return false;
            // A preset ID is kept and inserted as is; only Guid.Empty gets a fresh Guid.
            if (_obj.ID == Guid.Empty)
                _obj.ID = Guid.NewGuid();
            // The row is packed before the delegate is built, so the delegate inserts this
            // snapshot even if the DTO changes later.
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ContractSectionDT.Insert(row); }, ObjectCommand.Create, "ContractSection", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            // The stored record is read by ID after validation; if it no longer exists, an error
            // is added to ValidationErrors and nothing is written.
            ContractSectionDTO old = GetAContractSectionByCol(ContractSectionColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            // The diff is built from the new and stored values before the write, so the log
            // records the state that was replaced.
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            // The delegate reads _obj.ID when it runs, while row is the array packed just above.
            return BRUtil.Write(delegate { return ContractSectionDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "ContractSection", _obj.ID, diff);
        }
        #endregion

        /// <summary>
        /// Uses its own data-layer query keyed by promotion ID and returns typed DTOs rather than
        /// ObjectDTO; a null table gives an empty list.
        /// </summary>
        public static IList<ContractSectionDTO> GetContractSectionsByPromotionID(Guid promotionID)
        {
            string[][] table = null;
            ContractSectionDT.GetContractSectionsByPromotionID(promotionID.ToString(), out table);
            return UnPackFromStringArray(table);
        }
    }
}
