/*
 * Holds one quota as settable properties with no logic. CustomerID and BlockID are Guid links, and
 * StartTime and EndTime are full DateTime values.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A customer's quota of golden and priority spots in a block over a time window.
    /// </summary>
    public class QuotaDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid CustomerID { get; set; }
        public Guid BlockID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Each limit is a decimal percentage paired with an int spot count, and nothing here
        /// checks that the two agree or that the percentages stay in any range.
        /// </summary>
        public decimal GoldenPercent { get; set; }
        public int GoldenSpot { get; set; }
        public decimal PriorityPercent { get; set; }
        public int PrioritySpot { get; set; }
        public string Description { get; set; }
        public short Status { get; set; }
        public decimal Discount { get; set; }
        public decimal GoldenPercentBL { get; set; }
        public decimal PriorityPercentBL { get; set; }
        #endregion

        public QuotaDTO()
        {
        }
    }
}
