using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A group of blocks with the name printed on schedules.
    /// </summary>
    public class BlockGroupDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string PrintedName { get; set; }
        public short Status { get; set; }
        public string Description { get; set; }
        #endregion

        public BlockGroupDTO()
        {
        }
    }
}
