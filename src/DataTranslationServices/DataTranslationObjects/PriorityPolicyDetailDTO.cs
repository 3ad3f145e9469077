/*
 * Holds one policy line as settable properties. PriorityPolicyID links it to its policy and stays
 * Guid.Empty until set, since the constructor assigns nothing.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// One line of a priority policy.
    /// </summary>
    public class PriorityPolicyDetailDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid PriorityPolicyID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        #endregion

        public PriorityPolicyDetailDTO()
        {
        }
    }
}
