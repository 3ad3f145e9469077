/*
 * Holds one product category as settable properties with no logic; ProductDTO carries a
 * ProductCategoryID Guid of the same type as this ID.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A category of advertised products.
    /// </summary>
    public class ProductCategoryDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        #endregion

        public ProductCategoryDTO()
        {
        }
    }
}
