/*
 * Converts a contract section between ContractSectionDTO and its screen form, and reads the
 * section's children. FromDTO turns each stored small integer into a "digit-label" entry through
 * Label, which checks the range, and looks up the contract type by ID to show it as code-name
 * text. ToDTO reverses this: it takes the leading digit of each entry and looks the contract type
 * up again by the code extracted from that text. GetGRPS, GetPaymentTerms and GetSectionPrices
 * query their business classes by this section's ID and wrap every result in its model. Value and
 * ExcludeValue are decimal in the DTO but float here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a contract section (điều khoản hợp đồng): value, discounts, policies and
    /// booking limits of one part of a contract. The contract type is shown as "[Code] Name";
    /// status, currency, the policies and CType as "digit-label" strings from the arrays below,
    /// whose leading digit is the stored value.
    /// </summary>
    public class ContractSectionModel : ObjectModel
    {
        /// <summary>
        /// In each array below, an entry's position must equal its leading digit, because FromDTO
        /// indexes by the stored value and ToDTO reads the digit back. Reordering or inserting an
        /// entry would shift every stored value after it.
        /// </summary>
        protected static string[] _status = { "0-Không hiệu lực", "1-Hiệu lực" };
        protected static string[] _currencies = { "0-VND", "1-USD" };
        protected static string[] _incomePolicies = { "0-Ghi nhận theo phát sóng", "1-Ghi nhận theo hợp đồng" };
        protected static string[] _invoicePolicies = { "0-Xuất hóa đơn theo tháng", "1-Xuất hóa đơn một lần" };
        /// <summary>
        /// Book and priority policies have three entries, so stored values 0 to 2 are accepted for
        /// them; the other arrays accept only 0 and 1.
        /// </summary>
        protected static string[] _bookPolicies = { "0-Giới hạn theo giá trị", "1-Giới hạn theo số spot", "2-Không giới hạn" };
        protected static string[] _priorityPolicies = { "0-Không ưu tiên", "1-Ưu tiên theo giá trị", "2-Ưu tiên theo số spot" };
        protected static string[] _cTypes = { "0-Hợp đồng thường", "1-Hợp đồng GRP" };

        #region Properties

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("ContractID")]
        public Guid ContractID { get; set; }

        [Description("Loại hợp đồng")]
        public string ContractTypeCode { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }

        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }

        /// <summary>
        /// Value and ExcludeValue are float here and decimal in the DTO; FromDTO and ToDTO convert
        /// between the two.
        /// </summary>
        [Description("Giá trị")]
        public float Value { get; set; }

        [Description("Giá trị loại trừ")]
        public float ExcludeValue { get; set; }

        /// <summary>
        /// Discount is a short, copied unchanged in both directions, while BonusDiscount and
        /// PriorityDiscount are decimal.
        /// </summary>
        [Description("Discount")]
        public short Discount { get; set; }

        [Description("Loại tiền")]
        public string Currency { get; set; }

        [Description("Ghi nhận doanh thu")]
        public string IncomePolicy { get; set; }

        [Description("Xuất hóa đơn")]
        public string InvoicePolicy { get; set; }

        [Description("Chính sách book")]
        public string BookPolicy { get; set; }

        [Description("Chính sách ưu tiên")]
        public string PriorityPolicy { get; set; }

        [Description("Ngày xuất hóa đơn")]
        public short InvoiceDay { get; set; }

        [Description("Ngày thanh toán")]
        public short PaymentDay { get; set; }

        [Description("Giá trị book tối đa")]
        public int MaxBookValue { get; set; }

        [Description("Số spot tối đa")]
        public int MaxBookSpot { get; set; }

        [Description("Giá trị ưu tiên tối đa")]
        public int MaxPriorityValue { get; set; }

        [Description("Số spot ưu tiên tối đa")]
        public int MaxPrioritySpot { get; set; }

        /// <summary>
        /// The priority booking limit under the name ContractSectionListFrm hides (its column must
        /// exist); the same value as MaxPrioritySpot, not stored separately.
        /// </summary>
        [Description("Số spot ưu tiên tối đa")]
        public int MaxBookPriority
        {
            // Has no setter; changing this value means setting MaxPrioritySpot.
            get { return MaxPrioritySpot; }
        }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("Rating yêu cầu")]
        public int RequestRating { get; set; }

        [Description("CPRP")]
        public int CPRP { get; set; }

        [Description("GRP tối đa")]
        public int MaxGRP { get; set; }

        [Description("% vượt GRP")]
        public decimal MaxPercent { get; set; }

        [Description("Discount thưởng")]
        public decimal BonusDiscount { get; set; }

        [Description("Discount ưu tiên")]
        public decimal PriorityDiscount { get; set; }

        [Description("Loại")]
        public string CType { get; set; }

        [Description("Type")]
        public int Type { get; set; }

        #endregion

        #region Dictionaries

        /// <summary>
        /// Each accessor returns the shared static array itself, not a copy, so a caller that
        /// writes into it changes the labels for every model.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public static string[] GetCurrenciesDictionary()
        {
            return _currencies;
        }

        public static string[] GetIncomePoliciesDictionary()
        {
            return _incomePolicies;
        }

        public static string[] GetInvoicePoliciesDictionary()
        {
            return _invoicePolicies;
        }

        public static string[] GetBookPoliciesDictionary()
        {
            return _bookPolicies;
        }

        public static string[] GetPriorityPoliciesDictionary()
        {
            return _priorityPolicies;
        }

        public static string[] GetCTypeDic()
        {
            return _cTypes;
        }

        #endregion

        /// <summary>
        /// A new section is in force for one year from today, in VND, with the first entry of
        /// every policy.
        /// </summary>
        public ContractSectionModel()
        {
            // Each new model gets a fresh Guid, so a section created on screen has an ID before it
            // is first saved.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            ContractID = Guid.Empty;
            ContractTypeCode = "";
            // Status entry 1 marks the new section as in force.
            Status = _status[1];
            ValidFrom = DateTime.Today;
            ValidTo = DateTime.Today.AddYears(1);
            Value = 0;
            ExcludeValue = 0;
            Discount = 0;
            Currency = _currencies[0];
            IncomePolicy = _incomePolicies[0];
            InvoicePolicy = _invoicePolicies[0];
            BookPolicy = _bookPolicies[0];
            PriorityPolicy = _priorityPolicies[0];
            InvoiceDay = 0;
            PaymentDay = 0;
            MaxBookValue = 0;
            MaxBookSpot = 0;
            MaxPriorityValue = 0;
            MaxPrioritySpot = 0;
            Description = "";
            RequestRating = 0;
            CPRP = 0;
            MaxGRP = 0;
            MaxPercent = 0;
            BonusDiscount = 0;
            PriorityDiscount = 0;
            CType = _cTypes[0];
            // Type is a plain integer with no dictionary; a new section gets 1.
            Type = 1;
        }

        #region Children

        /// <summary>
        /// The GRP commitments of this section, read on every call.
        /// </summary>
        public IList<GRPModel> GetGRPS()
        {
            IList<GRPModel> grps = new List<GRPModel>();
            // A null result from the lookup counts as no rows: the loop condition checks dtos
            // before Count, so the method returns an empty list instead of throwing.
            IList<GRPDTO> dtos = GRP.GetGRPsByContractSectionID(ID);
            for (int i = 0; dtos != null && i < dtos.Count; i++)
            {
                grps.Add(GRPModel.FromDTO(dtos[i]));
            }
            return grps;
        }

        /// <summary>
        /// The payment terms of this section, read on every call.
        /// </summary>
        public IList<PaymentTermModel> GetPaymentTerms()
        {
            IList<PaymentTermModel> terms = new List<PaymentTermModel>();
            // Null handling matches GetGRPS: no rows and a null result both give an empty list.
            IList<PaymentTermDTO> dtos = PaymentTerm.GetPaymentTermsBySectionID(ID);
            for (int i = 0; dtos != null && i < dtos.Count; i++)
            {
                terms.Add(PaymentTermModel.FromDTO(dtos[i]));
            }
            return terms;
        }

        /// <summary>
        /// The block prices of this section, read on every call.
        /// </summary>
        public IList<SectionPriceModel> GetSectionPrices()
        {
            IList<SectionPriceModel> prices = new List<SectionPriceModel>();
            // Here the null check is a separate if, with the same outcome: an empty list.
            IList<SectionPriceDTO> dtos = SectionPrice.GetSectionPriceBySectionID(ID);
            if (dtos != null)
            {
                for (int i = 0; i < dtos.Count; i++)
                {
                    prices.Add(SectionPriceModel.FromDTO(dtos[i]));
                }
            }
            return prices;
        }

        #endregion

        /// <summary>
        /// Label of a stored value; a value outside the array throws, as in the other models.
        /// </summary>
        protected static string Label(string[] dictionary, int value, string what)
        {
            // Example: Label(_bookPolicies, 2, "book policy") returns "2-Không giới hạn", while a
            // stored 3 throws with a message ending in "book policy". The what text only names the
            // field in that message.
            if (value < 0 || value >= dictionary.Length)
            {
                throw new Exception("Can't find correct value of contract section's " + what);
            }
            return dictionary[value];
        }

        public static ContractSectionModel FromDTO(ContractSectionDTO dto)
        {
            // Starts from a new model, so its fresh ID is replaced by the stored one and every
            // field not assigned below keeps the constructor's default.
            ContractSectionModel model = new ContractSectionModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.ContractID = dto.ContractID;
            // An unknown contract type leaves ContractTypeCode empty.
            ContractTypeDTO contractType = ContractType.GetContractTypeByID(dto.ContractTypeID);
            if (contractType != null)
            {
                // ToCode, from ObjectModel, builds the displayed text from the type's code and
                // name. ToDTO later recovers the code from it with GetCodeFrom, so the two must
                // stay in step.
                model.ContractTypeCode = ToCode(contractType.Code, contractType.Name);
            }
            model.Status = Label(_status, dto.Status, "status");
            model.ValidFrom = dto.ValidFrom;
            model.ValidTo = dto.ValidTo;
            // The decimal is narrowed to float, which keeps about seven significant digits: a
            // stored 123456789 comes back as 123456792 and is written back that way by ToDTO.
            model.Value = (float)dto.Value;
            model.ExcludeValue = (float)dto.ExcludeValue;
            model.Discount = dto.Discount;
            model.Currency = Label(_currencies, dto.Currency, "currency");
            model.IncomePolicy = Label(_incomePolicies, dto.IncomePolicy, "income policy");
            model.InvoicePolicy = Label(_invoicePolicies, dto.InvoicePolicy, "invoice policy");
            model.BookPolicy = Label(_bookPolicies, dto.BookPolicy, "book policy");
            model.PriorityPolicy = Label(_priorityPolicies, dto.PriorityPolicy, "priority policy");
            model.InvoiceDay = dto.InvoiceDay;
            model.PaymentDay = dto.PaymentDay;
            model.MaxBookValue = dto.MaxBookValue;
            model.MaxBookSpot = dto.MaxBookSpot;
            model.MaxPriorityValue = dto.MaxPriorityValue;
            model.MaxPrioritySpot = dto.MaxPrioritySpot;
            model.Description = dto.Description;
            model.RequestRating = dto.RequestRating;
            model.CPRP = dto.CPRP;
            model.MaxGRP = dto.MaxGRP;
            model.MaxPercent = dto.MaxPercent;
            model.BonusDiscount = dto.BonusDiscount;
            model.PriorityDiscount = dto.PriorityDiscount;
            // The string "kind" is passed to Label, so a bad CType reports "contract section's
            // kind" in its message.
            model.CType = Label(_cTypes, dto.CType, "kind");
            model.Type = dto.Type;
            return model;
        }

        public static ContractSectionDTO ToDTO(ContractSectionModel model)
        {
            ContractSectionDTO dto = new ContractSectionDTO();
            dto.ID = model.ID;
            // Only the code passes through Util.StandardString before it is stored; the name and
            // description are copied as typed.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.ContractID = model.ContractID;
            // An unknown contract type code leaves ContractTypeID at the DTO's default.
            ContractTypeDTO contractType = ContractType.GetContractTypeByCode(GetCodeFrom(model.ContractTypeCode));
            if (contractType != null)
            {
                dto.ContractTypeID = contractType.ID;
            }
            // Each "digit-label" field goes back to its stored short by subtracting '0' from its
            // first character; for example, "2-Không giới hạn" in BookPolicy gives 2. This relies
            // on every field holding an entry whose first character is that digit.
            dto.Status = (short)(model.Status[0] - '0');
            dto.ValidFrom = model.ValidFrom;
            dto.ValidTo = model.ValidTo;
            // The float is widened back to the DTO's decimal and keeps whatever rounding the float
            // conversion in FromDTO introduced.
            dto.Value = (decimal)model.Value;
            dto.ExcludeValue = (decimal)model.ExcludeValue;
            dto.Discount = model.Discount;
            dto.Currency = (short)(model.Currency[0] - '0');
            dto.IncomePolicy = (short)(model.IncomePolicy[0] - '0');
            dto.InvoicePolicy = (short)(model.InvoicePolicy[0] - '0');
            dto.BookPolicy = (short)(model.BookPolicy[0] - '0');
            dto.PriorityPolicy = (short)(model.PriorityPolicy[0] - '0');
            dto.InvoiceDay = model.InvoiceDay;
            dto.PaymentDay = model.PaymentDay;
            dto.MaxBookValue = model.MaxBookValue;
            dto.MaxBookSpot = model.MaxBookSpot;
            dto.MaxPriorityValue = model.MaxPriorityValue;
            dto.MaxPrioritySpot = model.MaxPrioritySpot;
            dto.Description = model.Description;
            dto.RequestRating = model.RequestRating;
            dto.CPRP = model.CPRP;
            dto.MaxGRP = model.MaxGRP;
            dto.MaxPercent = model.MaxPercent;
            dto.BonusDiscount = model.BonusDiscount;
            dto.PriorityDiscount = model.PriorityDiscount;
            // CType takes the same digit route; Type, having no dictionary, is copied as a number.
            dto.CType = (short)(model.CType[0] - '0');
            dto.Type = model.Type;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// GetCode and SetCode work on Code, unlike CUTSplitModel, which uses Name.
        /// </summary>
        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }
    }
}
