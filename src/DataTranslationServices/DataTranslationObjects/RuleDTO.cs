/*
 * Holds one rule as settable properties. Conditional and Group are plain strings, so the condition
 * is kept as text and nothing here parses or checks it.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A booking rule with its condition, validity and group.
    /// </summary>
    public class RuleDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Conditional { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public string Group { get; set; }
        public string Note { get; set; }
        #endregion

        public RuleDTO()
        {
        }
    }
}
