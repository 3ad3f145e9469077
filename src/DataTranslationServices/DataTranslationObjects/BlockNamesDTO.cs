using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// The name a block carries between two dates, with its broadcast time window.
    /// </summary>
    public class BlockNamesDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid BlockID { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Description { get; set; }
        #endregion

        public BlockNamesDTO()
        {
        }
    }
}
