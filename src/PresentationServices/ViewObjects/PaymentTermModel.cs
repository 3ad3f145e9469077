/*
 * Carries one payment term, with its section, date, amount and currency, between PaymentTermDTO
 * and the screen, turning the DTO's numeric currency into a dictionary label and back. FromDTO
 * indexes the shared currency dictionary by dto.Currency, and ToDTO recovers the number from the
 * label's first character, so the two agree only while each label starts with its own index as a
 * single digit. A term has no code, so GetCode yields an empty string and SetCode does nothing.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a payment term of a contract section (kỳ thanh toán). Currency is a
    /// "digit-label" string from ContractSectionModel's currency dictionary.
    /// </summary>
    public class PaymentTermModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("SectionID")]
        public Guid SectionID { get; set; }

        [Description("Ngày thanh toán")]
        public DateTime PaymentDate { get; set; }

        [Description("Số tiền")]
        public decimal Amount { get; set; }

        [Description("Loại tiền")]
        public string Currency { get; set; }

        public static string[] GetCurrenciesDictionary()
        {
            return ContractSectionModel.GetCurrenciesDictionary();
        }

        public PaymentTermModel()
        {
            ID = Guid.NewGuid();
            SectionID = Guid.Empty;
            PaymentDate = DateTime.Today;
            Amount = 0;
            // A new term starts with today's date, a zero amount, no section and the first label
            // of the shared currency dictionary.
            Currency = GetCurrenciesDictionary()[0];
        }

        public static PaymentTermModel FromDTO(PaymentTermDTO dto)
        {
            PaymentTermModel model = new PaymentTermModel();
            string[] currencies = GetCurrenciesDictionary();
            model.ID = dto.ID;
            model.SectionID = dto.SectionID;
            model.PaymentDate = dto.PaymentDate;
            model.Amount = dto.Amount;
            // A currency number outside the dictionary, e.g. 5 when it holds three labels, stops
            // the load with a plain Exception instead of an index error from the lookup below.
            if (dto.Currency < 0 || dto.Currency >= currencies.Length)
            {
                throw new Exception("Can't find correct value of payment term's currency");
            }
            model.Currency = currencies[dto.Currency];
            return model;
        }

        public static PaymentTermDTO ToDTO(PaymentTermModel model)
        {
            PaymentTermDTO dto = new PaymentTermDTO();
            dto.ID = model.ID;
            dto.SectionID = model.SectionID;
            dto.PaymentDate = model.PaymentDate;
            dto.Amount = model.Amount;
            // Subtracting '0' from the label's first character gives its leading digit, e.g. a
            // label starting "2-" stores 2; an empty Currency throws on the [0] index.
            dto.Currency = model.Currency[0] - '0';
            return dto;
        }

        /// <summary>
        /// The text a receipt line shows for this term: "dd/MM/yyyy - amount".
        /// </summary>
        public override string ToString()
        {
            // In a .NET custom format the '/' is replaced by the current culture's date separator,
            // and n0 rounds the amount to a whole number with the culture's group separators.
            return String.Format("{0:dd/MM/yyyy} - {1:n0}", PaymentDate, Amount);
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
