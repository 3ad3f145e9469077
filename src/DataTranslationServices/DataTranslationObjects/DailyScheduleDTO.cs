using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// The broadcast schedule of one channel on one date.
    /// </summary>
    public class DailyScheduleDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid ChanelID { get; set; }
        public DateTime Date { get; set; }
        public short Status { get; set; }
        public string Description { get; set; }
        #endregion

        public DailyScheduleDTO()
        {
        }
    }
}
