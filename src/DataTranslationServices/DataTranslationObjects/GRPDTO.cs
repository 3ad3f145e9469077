using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A rating (GRP) commitment of a tape in a contract section for a target and market between two
    /// dates.
    /// </summary>
    public class GRPDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid ContractSectionID { get; set; }
        public Guid TapeID { get; set; }
        public Guid TargetID { get; set; }
        public Guid MarketID { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public decimal CPRP { get; set; }
        public decimal GPRP { get; set; }
        public decimal MaxGRP { get; set; }
        public decimal MaxGRPPercent { get; set; }
        public decimal RequestGRP { get; set; }
        public decimal PurchaseGRP { get; set; }
        public string Note { get; set; }
        #endregion

        public GRPDTO()
        {
        }
    }
}
