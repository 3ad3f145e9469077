/*
 * Moves one line of a priority price policy between PriorityPolicyDetailDTO and the screen,
 * carrying its code, name, description and the PriorityPolicyID of the policy it belongs to.
 * FromDTO copies all fields as stored; ToDTO sends Code through Util.StandardString and copies the
 * rest. ID and Code are exposed through the ObjectModel overrides.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of one line of a priority price policy (chi tiết giá ưu tiên).
    /// </summary>
    public class PriorityPolicyDetailModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("PriorityPolicyID")]
        public Guid PriorityPolicyID { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        public PriorityPolicyDetailModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            // A new line holds Guid.Empty as its parent and is linked to no policy until the
            // caller assigns one.
            PriorityPolicyID = Guid.Empty;
            Description = "";
        }

        public static PriorityPolicyDetailModel FromDTO(PriorityPolicyDetailDTO dto)
        {
            PriorityPolicyDetailModel model = new PriorityPolicyDetailModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            // The parent link is copied unchanged, so a loaded line stays attached to the same
            // policy.
            model.PriorityPolicyID = dto.PriorityPolicyID;
            model.Description = dto.Description;
            return model;
        }

        public static PriorityPolicyDetailDTO ToDTO(PriorityPolicyDetailModel model)
        {
            PriorityPolicyDetailDTO dto = new PriorityPolicyDetailDTO();
            dto.ID = model.ID;
            // Only Code is normalised on the way out, so a line read back after saving shows the
            // stored form of its code.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.PriorityPolicyID = model.PriorityPolicyID;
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
