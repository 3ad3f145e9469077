using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A user group that permissions are granted to.
    /// </summary>
    public class GroupDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        #endregion

        public GroupDTO()
        {
        }
    }
}
