using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A contract appendix for one month of a contract section.
    /// </summary>
    public class AppendixDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid ContractID { get; set; }
        public Guid ContractSectionID { get; set; }
        public DateTime Month { get; set; }
        #endregion

        public AppendixDTO()
        {
        }
    }
}
