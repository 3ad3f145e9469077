/*
 * Holds one contract as settable properties with no checks, so nothing here keeps ValidFrom before
 * ValidTo or ties SignDate to that window.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// An advertising contract with a customer. CType marks a rating (GRP) contract.
    /// </summary>
    public class ContractDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid CustomerID { get; set; }
        public Guid ContractTypeID { get; set; }
        public Guid EmployeeID { get; set; }
        public Guid BlockID { get; set; }
        public DateTime SignDate { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public short SignSource { get; set; }
        public short Status { get; set; }
        public string Content { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// CType is a bool here while ContractSectionDTO.CType is a short, so copying between the
        /// two needs an explicit conversion.
        /// </summary>
        public bool CType { get; set; }
        #endregion

        public ContractDTO()
        {
        }
    }
}
