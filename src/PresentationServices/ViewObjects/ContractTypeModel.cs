/*
 * Presents a contract type for editing and converts it to and from ContractTypeDTO. The linked
 * contract section is held as text built by ToCode from the section's code and name. FromDTO
 * resolves the DTO's section ID to that text. ToDTO turns the text back into an ID by looking the
 * section up with GetCodeFrom of the stored text.
 */
using System;
using System.ComponentModel;

using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;

using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class ContractTypeModel: ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Mã")]
        public string Code { get; set; }
        [Description("Tên")]
        public string Name { get; set; }
        [Description("Điều khoản mặc định")]
        public string ContractSectionCode { get; set; }
        [Description("Mô tả")]
        public string Description { get; set; }

        /// <summary>
        /// Strings start empty rather than null, and each new model gets a fresh ID that FromDTO
        /// then overwrites.
        /// </summary>
        public ContractTypeModel()
            : base()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            ContractSectionCode = "";
            Description = "";
        }

        public static ContractTypeModel FromDTO(ContractTypeDTO dto)
        {
            ContractTypeModel model = new ContractTypeModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            // If no section matches the ID, ContractSectionCode keeps its empty default.
            ContractSectionDTO csDTO = ContractSection.GetContractSectionByID(dto.ContractSectionID);
            if (csDTO != null)
                model.ContractSectionCode = ToCode(csDTO.Code, csDTO.Name);
            model.Description = dto.Description;

            return model;
        }

        public static ContractTypeDTO ToDTO(ContractTypeModel model)
        {
            ContractTypeDTO dto = new ContractTypeDTO();
            dto.ID = model.ID;
            // Only the code passes through Util.StandardString; the name and description are
            // copied unchanged.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            // When the lookup finds no section, ContractSectionID keeps whatever value the new DTO
            // starts with.
            ContractSectionDTO csDTO = ContractSection.GetContractSectionByCode(GetCodeFrom(model.ContractSectionCode));
            if (csDTO != null)
                dto.ContractSectionID = csDTO.ID;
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
