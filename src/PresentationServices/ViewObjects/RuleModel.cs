/*
 * Carries a pricing rule between its DTO and the edit screens. FromDTO and ToDTO copy the seven
 * fields one for one with no lookups. The ObjectModel overrides expose ID as the record's identity
 * and Name as its code. A new model gets a fresh ID, empty texts and a validity of today only.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a conditional pricing rule (điều kiện tính giá). The rule has no code, its
    /// name stands in for it.
    /// </summary>
    public class RuleModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Điều kiện")]
        public string Conditional { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }

        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }

        [Description("Nhóm")]
        public string Group { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        /// <summary>
        /// ValidFrom and ValidTo both start as today, so a new rule covers that single day until
        /// the user widens the range.
        /// </summary>
        public RuleModel()
        {
            ID = Guid.NewGuid();
            Name = "";
            Conditional = "";
            ValidFrom = DateTime.Today;
            ValidTo = DateTime.Today;
            Group = "";
            Note = "";
        }

        /// <summary>
        /// A plain field copy, and the ID the constructor made is overwritten by the record's own
        /// ID.
        /// </summary>
        public static RuleModel FromDTO(RuleDTO dto)
        {
            RuleModel model = new RuleModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Conditional = dto.Conditional;
            model.ValidFrom = dto.ValidFrom;
            model.ValidTo = dto.ValidTo;
            model.Group = dto.Group;
            model.Note = dto.Note;
            return model;
        }

        public static RuleDTO ToDTO(RuleModel model)
        {
            RuleDTO dto = new RuleDTO();
            dto.ID = model.ID;
            dto.Name = model.Name;
            dto.Conditional = model.Conditional;
            dto.ValidFrom = model.ValidFrom;
            dto.ValidTo = model.ValidTo;
            dto.Group = model.Group;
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
        /// GetCode and SetCode read and write Name, so code-based handling through ObjectModel acts
        /// on the rule's name and renaming a rule changes its code.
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
