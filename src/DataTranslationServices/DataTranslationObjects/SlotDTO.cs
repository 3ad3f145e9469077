using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A slot of a sub-block on one week day between two dates, with its price and priority policy.
    /// </summary>
    public class SlotDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid SubBlockID { get; set; }
        public Guid PriceID { get; set; }
        public Guid PriorityPolicyID { get; set; }
        public short WeekDay { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime IssueDate { get; set; }
        public string Description { get; set; }
        public Guid ProgramID { get; set; }
        #endregion

        public SlotDTO()
        {
        }
    }
}
