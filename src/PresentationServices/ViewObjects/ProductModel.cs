/*
 * Presents a product for editing and converts it to and from ProductDTO. The product category
 * appears as text made by ToCode from the category's code and name. FromDTO resolves the DTO's
 * category ID into that text. ToDTO looks the category up again by GetCodeFrom of the text to get
 * its ID.
 */
using System;
using System.ComponentModel;

using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;

using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class ProductModel:ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Mã")]
        public string Code { get; set; }
        [Description("Tên")]
        public string Name { get; set; }
        [Description("Mô tả")]
        public string Description { get; set; }
        [Description("Mã nhóm sản phẩm")]
        public string ProductCategoryCode { get; set; }
        [Description("Brand Name")]
        public string BrandName { get; set; }

        /// <summary>
        /// All strings start empty, and each instance gets a new ID that FromDTO replaces when
        /// loading.
        /// </summary>
        public ProductModel()
            : base()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Description = "";
            ProductCategoryCode = "";
            BrandName = "";
        }

        public static ProductModel FromDTO(ProductDTO dto)
        {
            ProductModel model = new ProductModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Description = dto.Description;
            // An unmatched category ID explicitly yields an empty ProductCategoryCode.
            ProductCategoryDTO catDTO = ProductCategory.GetProductCategoryByID(dto.ProductCategoryID);
            if (catDTO != null)
                model.ProductCategoryCode = ToCode(catDTO.Code, catDTO.Name);
            else
                model.ProductCategoryCode = "";
            model.BrandName = dto.BrandName;

            return model;
        }

        public static ProductDTO ToDTO(ProductModel model)
        {
            ProductDTO dto = new ProductDTO();
            dto.ID = model.ID;
            // Only the code passes through Util.StandardString; the name, description and brand
            // name are copied as entered.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.Description = model.Description;
            // When no category matches, ProductCategoryID is set to Guid.Empty, so a failed lookup
            // is always saved as Guid.Empty.
            ProductCategoryDTO catDTO = ProductCategory.GetProductCategoryByCode(GetCodeFrom(model.ProductCategoryCode));
            if (catDTO != null)
                dto.ProductCategoryID = catDTO.ID;
            else
                dto.ProductCategoryID = Guid.Empty;
            dto.BrandName = model.BrandName;

            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }
    }
}
