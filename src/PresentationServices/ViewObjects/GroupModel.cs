/*
 * Holds a user group's ID, code, name and description for screens and copies them to and from
 * GroupDTO. FromDTO copies every field as stored, while ToDTO passes Code through
 * Util.StandardString, so the stored code may differ from what was typed. The ObjectModel
 * overrides expose ID and Code to code that handles models in general.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a user group (nhóm người dùng) whose members share permissions.
    /// </summary>
    public class GroupModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        public GroupModel()
        {
            // A new group gets a fresh ID at once, and its strings start empty rather than null.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Description = "";
        }

        public static GroupModel FromDTO(GroupDTO dto)
        {
            GroupModel model = new GroupModel();
            // dto.ID replaces the ID the constructor just made, so a loaded group keeps its stored
            // identity; a null dto throws NullReferenceException here.
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Description = dto.Description;
            return model;
        }

        public static GroupDTO ToDTO(GroupModel model)
        {
            GroupDTO dto = new GroupDTO();
            dto.ID = model.ID;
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
