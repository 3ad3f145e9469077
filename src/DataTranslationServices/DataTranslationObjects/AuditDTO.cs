using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// One audit entry: who did which action on which object of which resource, and when.
    /// </summary>
    public class AuditDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public DateTime Time { get; set; }
        public string AccessedObject { get; set; }
        public Guid ObjectID { get; set; }
        public int Action { get; set; }
        public Guid ResourceID { get; set; }
        public Guid UserID { get; set; }
        public string Description { get; set; }
        #endregion

        public AuditDTO()
        {
        }
    }
}
