using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of one line of a receipt (chi tiết phiếu thu): the amount paid against a
    /// payment term. TermCode is the text the term picker shows; only TermID is stored.
    /// </summary>
    public class ReceiptDetailModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("ReceiptID")]
        public Guid ReceiptID { get; set; }

        [Description("Kỳ thanh toán")]
        public string TermCode { get; set; }

        [Description("TermID")]
        public Guid TermID { get; set; }

        [Description("Số tiền")]
        public decimal Amount { get; set; }

        public ReceiptDetailModel()
        {
            ID = Guid.NewGuid();
            ReceiptID = Guid.Empty;
            TermCode = "";
            TermID = Guid.Empty;
            Amount = 0;
        }

        /// <summary>
        /// TermCode is the term's text as the term picker shows it; the detail form keeps TermID
        /// when the user does not pick another term.
        /// </summary>
        public static ReceiptDetailModel FromDTO(ReceiptDetailDTO dto)
        {
            ReceiptDetailModel model = new ReceiptDetailModel();
            model.ID = dto.ID;
            model.ReceiptID = dto.ReceiptID;
            model.TermID = dto.TermID;
            PaymentTermDTO term = ELVELIA.BusinessServices.BusinessRuleServices.PaymentTerm.GetPaymentTermByID(dto.TermID);
            if (term != null)
                model.TermCode = PaymentTermModel.FromDTO(term).ToString();
            model.Amount = dto.Amount;
            return model;
        }

        public static ReceiptDetailDTO ToDTO(ReceiptDetailModel model)
        {
            ReceiptDetailDTO dto = new ReceiptDetailDTO();
            dto.ID = model.ID;
            dto.ReceiptID = model.ReceiptID;
            dto.TermID = model.TermID;
            dto.Amount = model.Amount;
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
            return "";
        }

        public override void SetCode(string code)
        {
        }
    }
}
