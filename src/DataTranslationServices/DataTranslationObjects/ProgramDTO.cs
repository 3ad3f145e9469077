using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A programme aired in a block between two times on the marked week days.
    /// </summary>
    public class ProgramDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Name { get; set; }
        public Guid BlockID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool Mo { get; set; }
        public bool Tu { get; set; }
        public bool We { get; set; }
        public bool Th { get; set; }
        public bool Fr { get; set; }
        public bool Sa { get; set; }
        public bool Su { get; set; }
        public string Description { get; set; }
        #endregion

        public ProgramDTO()
        {
        }
    }
}
