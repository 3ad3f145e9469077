using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// The part of a receipt that pays one payment term.
    /// </summary>
    public class ReceiptDetailDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid ReceiptID { get; set; }
        public Guid TermID { get; set; }
        public decimal Amount { get; set; }
        #endregion

        public ReceiptDetailDTO()
        {
        }
    }
}
