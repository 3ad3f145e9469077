using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A job code that bookings are filed under.
    /// </summary>
    public class JobCodeDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        #endregion

        public JobCodeDTO()
        {
        }
    }
}
