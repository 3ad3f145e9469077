using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A contract type and the contract section it is based on.
    /// </summary>
    public class ContractTypeDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid ContractSectionID { get; set; }
        public string Description { get; set; }
        #endregion

        public ContractTypeDTO()
        {
        }
    }
}
