/*
 * Holds one block's settings as settable properties. ChanelID, DaySessionID, BlockGroupID, PriceID
 * and PriorityPolicyID are Guid links to other records, and each is Guid.Empty until set.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A broadcast block of a channel: day session, group, default price and priority policy, validity
    /// and time window.
    /// </summary>
    public class BlockDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid ChanelID { get; set; }
        public Guid DaySessionID { get; set; }
        public Guid BlockGroupID { get; set; }
        public Guid PriceID { get; set; }
        public Guid PriorityPolicyID { get; set; }
        public int MaxBookDuration { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public short Status { get; set; }
        public short Discount { get; set; }
        public string Description { get; set; }
        public bool IsGolden { get; set; }
        /// <summary>
        /// StartTime and EndTime are full DateTime values, so any date part they carry travels with
        /// the time of day.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        #endregion

        public BlockDTO()
        {
        }
    }
}
