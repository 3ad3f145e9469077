/*
 * Holds one market as three settable properties with no logic; Name and Note stay null until
 * assigned.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A rating market (audience region).
    /// </summary>
    public class MarketDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        #endregion

        public MarketDTO()
        {
        }
    }
}
