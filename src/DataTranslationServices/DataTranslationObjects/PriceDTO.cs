using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A price list; its amounts are in the price details of its ad types.
    /// </summary>
    public class PriceDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public short Status { get; set; }
        public string Description { get; set; }
        #endregion

        public PriceDTO()
        {
        }
    }
}
