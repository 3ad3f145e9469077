/*
 * Holds one contract section as settable properties, linked to its contract by ContractID and to a
 * contract type by ContractTypeID. Nothing here checks the limits, dates or discounts against each
 * other, so consistency rests on the code that fills and reads it.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A section of a contract: validity, value, discounts, policies and booking limits. Status,
    /// Currency and the policies are stored codes.
    /// </summary>
    public class ContractSectionDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid ContractID { get; set; }
        public Guid ContractTypeID { get; set; }
        public short Status { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public decimal Value { get; set; }
        public decimal ExcludeValue { get; set; }
        /// <summary>
        /// Discount is a whole-number short, while BonusDiscount, PriorityDiscount and MaxPercent
        /// are decimal and can hold fractions.
        /// </summary>
        public short Discount { get; set; }
        public short Currency { get; set; }
        public short IncomePolicy { get; set; }
        public short InvoicePolicy { get; set; }
        public short BookPolicy { get; set; }
        public short PriorityPolicy { get; set; }
        public short InvoiceDay { get; set; }
        public short PaymentDay { get; set; }
        /// <summary>
        /// The four booking limits are int, so each tops out at Int32.MaxValue.
        /// </summary>
        public int MaxBookValue { get; set; }
        public int MaxBookSpot { get; set; }
        public int MaxPriorityValue { get; set; }
        public int MaxPrioritySpot { get; set; }
        public string Description { get; set; }
        public int RequestRating { get; set; }
        public int CPRP { get; set; }
        public int MaxGRP { get; set; }
        public decimal MaxPercent { get; set; }
        public decimal BonusDiscount { get; set; }
        public decimal PriorityDiscount { get; set; }
        /// <summary>
        /// Short here but bool in ContractDTO.CType, so values moved between the two must be
        /// converted.
        /// </summary>
        public short CType { get; set; }
        public int Type { get; set; }
        #endregion

        public ContractSectionDTO()
        {
        }
    }
}
