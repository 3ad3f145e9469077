using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// One tape listed in a contract appendix.
    /// </summary>
    public class AppendixDetailDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid AppendixID { get; set; }
        public Guid TapeID { get; set; }
        #endregion

        public AppendixDetailDTO()
        {
        }
    }
}
