using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Links a user account to an organisation.
    /// </summary>
    public class Org_AppUserDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid OrgID { get; set; }
        public Guid AppUserID { get; set; }
        #endregion

        public Org_AppUserDTO()
        {
        }
    }
}
