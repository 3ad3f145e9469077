using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// An air time of a sub-block, valid from a date.
    /// </summary>
    public class CutTimeSlotDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid SubBlockID { get; set; }
        public DateTime AirTime { get; set; }
        public DateTime ValidFrom { get; set; }
        #endregion

        public CutTimeSlotDTO()
        {
        }
    }
}
