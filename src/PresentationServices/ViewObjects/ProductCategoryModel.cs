/*
 * Maps a product category's ID, code, name and description between ProductCategoryDTO and the
 * screen. Loading copies each field unchanged, and saving sends Code through Util.StandardString
 * before storing it. The ObjectModel overrides read and write ID and Code directly.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a product category (ngành hàng); products refer to it as "[Code] Name".
    /// </summary>
    public class ProductCategoryModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        public ProductCategoryModel()
        {
            // The fresh ID lets a new category be referenced before it is saved; its strings start
            // empty.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Description = "";
        }

        public static ProductCategoryModel FromDTO(ProductCategoryDTO dto)
        {
            ProductCategoryModel model = new ProductCategoryModel();
            // The ID the constructor generated is replaced by the stored one; a null dto throws
            // NullReferenceException at this access.
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Description = dto.Description;
            return model;
        }

        public static ProductCategoryDTO ToDTO(ProductCategoryModel model)
        {
            ProductCategoryDTO dto = new ProductCategoryDTO();
            dto.ID = model.ID;
            // Code is the only field normalised on save, so a category reloaded after saving shows
            // its code in stored form.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.Description = model.Description;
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
