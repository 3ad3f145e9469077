using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A TV channel; LockSpot and LockDays hold the days after and before which its spots are locked.
    /// </summary>
    public class ChanelDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public short Status { get; set; }
        public string Description { get; set; }
        public short LockSpot { get; set; }
        public short LockDays { get; set; }
        #endregion

        public ChanelDTO()
        {
        }
    }
}
