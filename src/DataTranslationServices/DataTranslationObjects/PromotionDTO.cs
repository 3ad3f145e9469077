/*
 * Holds one promotion as settable properties. BlockID, CustomerID, ContractID, SectionID and
 * ProgramID are Guid links, each Guid.Empty until set, and nothing here requires any of them.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A promotion: validity, discounts and the block, customer, contract, section and programme it
    /// applies to.
    /// </summary>
    public class PromotionDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public Guid BlockID { get; set; }
        public Guid CustomerID { get; set; }
        public string Content { get; set; }
        public short Style { get; set; }
        /// <summary>
        /// Discount and PriorityDiscount are decimal, while Value is an int and so holds whole
        /// numbers only.
        /// </summary>
        public decimal Discount { get; set; }
        public int Value { get; set; }
        public decimal PriorityDiscount { get; set; }
        public short AdStyle { get; set; }
        public Guid ContractID { get; set; }
        public Guid SectionID { get; set; }
        public Guid ProgramID { get; set; }
        #endregion

        public PromotionDTO()
        {
        }
    }
}
