using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// The price a contract section uses in one block.
    /// </summary>
    public class SectionPriceDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid SectionID { get; set; }
        public Guid BlockID { get; set; }
        public Guid PriceID { get; set; }
        public string Note { get; set; }
        #endregion

        public SectionPriceDTO()
        {
        }
    }
}
