using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// One booked spot: booking, slot, date, position, amounts, schedule and broadcast state. The
    /// misspelt names BookScheudlerID and Policty are the column names.
    /// </summary>
    public class SpotDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid BookScheudlerID { get; set; }
        public Guid SlotID { get; set; }
        public DateTime BookDate { get; set; }
        public char Position { get; set; }
        public int Ord { get; set; }
        public string Note { get; set; }
        public decimal Amount { get; set; }
        public decimal PriorityAmount { get; set; }
        public bool IsBroadcast { get; set; }
        public short Status { get; set; }
        public DateTime ScheduleTime { get; set; }
        public DateTime BroadcastTime { get; set; }
        public short Policty { get; set; }
        public short Priority { get; set; }
        public bool Pending { get; set; }
        public decimal GPRP { get; set; }
        public Guid CUTSplitID { get; set; }
        public Guid AirTime { get; set; }
        #endregion

        public SpotDTO()
        {
        }
    }
}
