using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A sub-block (cut) of a block: order, duration limit, dates, time window, default price and
    /// priority policy.
    /// </summary>
    public class SubBlockDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string PrintedName { get; set; }
        public string Name { get; set; }
        public Guid BlockID { get; set; }
        public short Order { get; set; }
        public int MaxDuration { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public short Status { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public Guid PriceID { get; set; }
        public Guid PriorityPolicyID { get; set; }
        public string Description { get; set; }
        #endregion

        public SubBlockDTO()
        {
        }
    }
}
