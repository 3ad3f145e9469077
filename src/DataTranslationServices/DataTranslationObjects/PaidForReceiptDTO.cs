/*
 * Holds one payment as settable properties linked to a receipt by ReceiptID; nothing here checks
 * that Paid is positive or that PaidDate is set.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// One payment made against a receipt.
    /// </summary>
    public class PaidForReceiptDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid ReceiptID { get; set; }
        public decimal Paid { get; set; }
        public DateTime PaidDate { get; set; }
        public string Note { get; set; }
        #endregion

        public PaidForReceiptDTO()
        {
        }
    }
}
