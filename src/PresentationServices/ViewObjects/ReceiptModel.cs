/*
 * View model for a receipt against a contract, converting between ReceiptDTO and display fields.
 * The DTO carries only the contract ID, so FromDTO looks the contract up to fill the shown
 * ContractCode, while ToDTO goes the other way, resolving the contract from ContractCode rather
 * than from ContractID. Payment type uses the "digit-label" scheme and is stored as its leading
 * digit. GetDetails and GetPaids query the business services by this receipt's ID on each call and
 * wrap every returned DTO in its model.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
using ELVELIA.Context;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class ReceiptModel : ObjectModel
    {
        /// <summary>
        /// Two entries; index equals leading digit, so codes 0 and 1 are the only ones FromDTO can
        /// map.
        /// </summary>
        private static string[] _PaymentType = new string[] { "0-Tiền mặt", "1-Chuyển khoản" };

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Hợp đồng")]
        public string ContractCode { get; set; }

        [Description("ContractID")]
        public Guid ContractID { get; set; }

        [Description("Số hóa đơn")]
        public string Code { get; set; }

        [Description("Mã phụ")]
        public string SubCode { get; set; }

        [Description("Ngày hóa đơn")]
        public DateTime Date { get; set; }
        
        [Description("Số tiền")]
        public decimal Amount { get; set; }

        [Description("Giá trị book")]
        public decimal ForBook { get; set; }
        
        [Description("Giá trị ưu tiên")]
        public decimal ForPriority { get; set; }

        [Description("Hình thức thanh toán")]
        public string PaymentType { get; set; }
        
        [Description("Ghi chú")]
        public string Description { get; set; }

        public static string[] GetPaymentTypeDic()
        {
            return _PaymentType;
        }
        
        public ReceiptModel()
        {
            ID = Guid.NewGuid();
            ContractCode = "";
            Code = "";
            SubCode = "";
            // Defaults the receipt date to the application clock from ELVELIAContext.
            Date = ELVELIAContext.GetNow();
            Amount = 0;
            ForBook = 0;
            ForPriority = 0;
            PaymentType = _PaymentType[0];
            Description = "";
        }

        public static ReceiptModel FromDTO(ReceiptDTO dto)
        {
            ReceiptModel model = new ReceiptModel();
            model.ID = dto.ID;
            // If no contract has this ID, ContractCode stays "" and ContractID keeps Guid.Empty.
            ContractDTO contract = ELVELIA.BusinessServices.BusinessRuleServices.Contract.GetContractByID(dto.ContractID);
            if(contract != null)
            {
                // ContractCode holds the string ToCode builds from the contract's code and name;
                // ToDTO reads it back through GetCodeFrom.
                model.ContractCode = ToCode( contract.Code,contract.Name );
                model.ContractID = contract.ID;
            }
            model.Code = dto.Code;
            model.SubCode = dto.SubCode;
            model.Date = dto.Date;
            model.Amount = dto.Amount;
            model.ForBook = dto.ForBook;
            model.ForPriority = dto.ForPriority;
            model.PaymentType = _PaymentType[dto.PaymentType];
            model.Description = dto.Description;
            return model;
        }

        public static ReceiptDTO ToDTO(ReceiptModel model)
        {
            ReceiptDTO dto = new ReceiptDTO();
            dto.ID = model.ID;
            // The contract is looked up by the code extracted from ContractCode; model.ContractID
            // is not read, and if no match is found dto.ContractID is left at its default.
            ContractDTO contract = ELVELIA.BusinessServices.BusinessRuleServices.Contract.GetContractByCode(GetCodeFrom(model.ContractCode));
            if (contract != null)
            {
                dto.ContractID = contract.ID;
            }
            dto.Code = model.Code;
            dto.SubCode = model.SubCode;
            dto.Date = model.Date;
            dto.Amount = model.Amount;
            dto.ForBook = model.ForBook;
            dto.ForPriority = model.ForPriority;
            // Payment type is written as its leading digit, e.g. a value starting "1-" becomes 1.
            dto.PaymentType = (short)(model.PaymentType[0] - '0');
            dto.Description = model.Description;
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

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }

        internal IList<ReceiptDetailModel> GetDetails()
        {
            // Each call queries ReceiptDetail anew by this receipt's ID, so results reflect the
            // currently stored details rather than a cached list.
            IList<ReceiptDetailDTO> details = ELVELIA.BusinessServices.BusinessRuleServices.ReceiptDetail.GetReceiptDetailByReceiptID(ID);
            IList<ReceiptDetailModel> rtnList = new List<ReceiptDetailModel>();
            for(int i=0;i<details.Count;i++)
            {
                rtnList.Add(ReceiptDetailModel.FromDTO(details[i]));
            }
            return rtnList;
        }

        internal IList<PaidForReceiptModel> GetPaids()
        {
            // Same pattern as GetDetails, using PaidForReceipt records keyed by the receipt ID.
            IList<PaidForReceiptDTO> paids = ELVELIA.BusinessServices.BusinessRuleServices.PaidForReceipt.GetPaidForReceiptByReceiptID(ID);
            IList<PaidForReceiptModel> rtnList = new List<PaidForReceiptModel>();
            for (int i = 0; i < paids.Count; i++)
            {
                rtnList.Add(PaidForReceiptModel.FromDTO(paids[i]));
            }
            return rtnList;
        }
    }
}
