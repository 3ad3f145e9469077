/*
 * Holds one product as settable properties with no logic. ProductCategoryID is a Guid link that is
 * Guid.Empty until set, while BrandName is plain text on the product rather than a Guid link.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// An advertised product, its brand and category.
    /// </summary>
    public class ProductDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Guid ProductCategoryID { get; set; }
        public string BrandName { get; set; }
        #endregion

        public ProductDTO()
        {
        }
    }
}
