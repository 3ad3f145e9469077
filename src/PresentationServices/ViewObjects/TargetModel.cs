/*
 * Converts a target audience between its DTO and the screen form by copying ID, Name and Note one
 * for one with no lookups. The ObjectModel overrides use the ID as the record's identity and Name
 * as its code.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a target audience (đối tượng khán giả) of GRP ratings; a target has no
    /// code, its name stands in for it.
    /// </summary>
    public class TargetModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        /// <summary>
        /// A new target gets a fresh ID and empty texts, and FromDTO then overwrites the ID with
        /// the stored one.
        /// </summary>
        public TargetModel()
        {
            ID = Guid.NewGuid();
            Name = "";
            Note = "";
        }

        public static TargetModel FromDTO(TargetDTO dto)
        {
            TargetModel model = new TargetModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Note = dto.Note;
            return model;
        }

        public static TargetDTO ToDTO(TargetModel model)
        {
            TargetDTO dto = new TargetDTO();
            dto.ID = model.ID;
            dto.Name = model.Name;
            dto.Note = model.Note;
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

        /// <summary>
        /// GetCode and SetCode read and write Name, so renaming a target changes its code too.
        /// </summary>
        public override string GetCode()
        {
            return Name;
        }

        public override void SetCode(string code)
        {
            Name = code;
        }
    }
}
