/*
 * Plain data object carrying one rating target's identifier, name and note, with only an empty
 * constructor.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A rating target (audience group).
    /// </summary>
    public class TargetDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        #endregion

        public TargetDTO()
        {
        }
    }
}
