using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A secured resource (screen or business object). Type holds the PermissionType bits that apply to
    /// it.
    /// </summary>
    public class ResourceDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Type { get; set; }
        #endregion

        public ResourceDTO()
        {
        }
    }
}
