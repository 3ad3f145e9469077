using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A receipt of money for a contract, split into booking and priority parts.
    /// </summary>
    public class ReceiptDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid ContractID { get; set; }
        public string Code { get; set; }
        public string SubCode { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public decimal ForBook { get; set; }
        public decimal ForPriority { get; set; }
        public short PaymentType { get; set; }
        public string Description { get; set; }
        #endregion

        public ReceiptDTO()
        {
        }
    }
}
