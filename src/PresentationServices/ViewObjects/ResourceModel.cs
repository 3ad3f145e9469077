using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a business object (resource) that permissions are granted on. Type holds
    /// the rights the object offers, one bit each (PermissionType): create 1, read 2, update 4,
    /// delete 8, print 16.
    /// </summary>
    public class ResourceModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("Quyền")]
        public int Type { get; set; }

        public ResourceModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Description = "";
            Type = 0;
        }

        public static ResourceModel FromDTO(ResourceDTO dto)
        {
            ResourceModel model = new ResourceModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Description = dto.Description;
            model.Type = dto.Type;
            return model;
        }

        /// <summary>
        /// The code is stored as typed: SecurityManager looks resources up by the class names
        /// that the menu items carry (e.g. "DaySession"), so it is not upper-cased.
        /// </summary>
        public static ResourceDTO ToDTO(ResourceModel model)
        {
            ResourceDTO dto = new ResourceDTO();
            dto.ID = model.ID;
            dto.Code = model.Code;
            dto.Name = model.Name;
            dto.Description = model.Description;
            dto.Type = model.Type;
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
