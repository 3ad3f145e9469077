/*
 * Holds one payment recorded against a receipt and copies its five fields to and from
 * PaidForReceiptDTO one for one, with no lookups. The model has no code, so GetCode and SetCode
 * throw NotSupportedException, and any caller that goes through ObjectModel's code accessors fails
 * on this type.
 */
using System;
using System.ComponentModel;

using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class PaidForReceiptModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("ReceiptID")]
        public Guid ReceiptID { get; set; }
        [Description("Paid")]
        public decimal Paid { get; set; }
        [Description("PaidDate")]
        public DateTime PaidDate { get; set; }
        [Description("Note")]
        public string Note { get; set; }

        /// <summary>
        /// PaidDate defaults to today's date at midnight; ReceiptID stays Guid.Empty and Paid stays
        /// zero until set.
        /// </summary>
        public PaidForReceiptModel()
        {
            ID = Guid.NewGuid();
            PaidDate = DateTime.Today;
            Note = "";
        }

        /// <summary>
        /// The initializer runs after the constructor, so a null Note from the DTO replaces the
        /// constructor's empty string.
        /// </summary>
        public static PaidForReceiptModel FromDTO(PaidForReceiptDTO dto)
        {
            return new PaidForReceiptModel
            {
                ID = dto.ID,
                ReceiptID = dto.ReceiptID,
                Paid = dto.Paid,
                PaidDate = dto.PaidDate,
                Note = dto.Note
            };
        }

        public static PaidForReceiptDTO ToDTO(PaidForReceiptModel model)
        {
            return new PaidForReceiptDTO
            {
                ID = model.ID,
                ReceiptID = model.ReceiptID,
                Paid = model.Paid,
                PaidDate = model.PaidDate,
                Note = model.Note
            };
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
            throw new NotSupportedException();
        }

        public override void SetCode(string code)
        {
            throw new NotSupportedException();
        }
    }
}
