/*
 * Holds one split row as auto-properties only; unset fields keep their defaults: Guid.Empty IDs, a
 * null Name, and zero Order, Status and Duration.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A split (ordered part) of a sub-block cut.
    /// </summary>
    public class CUTSplitDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public Guid SubBlockID { get; set; }
        public int Status { get; set; }
        public decimal Duration { get; set; }
        #endregion

        public CUTSplitDTO()
        {
        }
    }
}
