using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// An imported minute-by-minute rating: date, time band, channel, target, market and rating.
    /// </summary>
    public class ByMinutesDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public DateTime Date { get; set; }
        public string Timebands { get; set; }
        public string Channel { get; set; }
        public string Target { get; set; }
        public string Market { get; set; }
        public decimal Rtg { get; set; }
        #endregion

        public ByMinutesDTO()
        {
        }
    }
}
