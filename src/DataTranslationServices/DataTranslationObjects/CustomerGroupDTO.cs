/*
 * Holds one customer group as settable properties with no logic; Code and Name stay null and
 * Status stays zero until assigned.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A group of customers.
    /// </summary>
    public class CustomerGroupDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public short Status { get; set; }
        public string Description { get; set; }
        #endregion

        public CustomerGroupDTO()
        {
        }
    }
}
