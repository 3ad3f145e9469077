using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// An organisation (unit) that users and data belong to.
    /// </summary>
    public class OrgDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        #endregion

        public OrgDTO()
        {
        }
    }
}
