using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// An advertisement type: code, name, discount, kind (0 advertising, 1 promotion) and tape style.
    /// </summary>
    public class AdTypeDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public short Discount { get; set; }
        public string Description { get; set; }
        public short Kind { get; set; }
        public short Style { get; set; }
        #endregion

        public AdTypeDTO()
        {
        }
    }
}
