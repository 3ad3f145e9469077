using System;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a CUT copy (sao chép CUT): a display name given to a sub-block of a block.
    /// The block is shown as "[Code] Name", the sub-block by its name.
    /// </summary>
    public class CUTCopyModel : ObjectModel
    {
        protected Guid _subBlockID = Guid.Empty;

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Block")]
        public string BlockCode { get; set; }

        [Description("Block con")]
        public string SubBlockName { get; set; }

        [Description("Tên hiển thị")]
        public string DisplayName { get; set; }

        public CUTCopyModel()
        {
            ID = Guid.NewGuid();
            BlockCode = "";
            SubBlockName = "";
            DisplayName = "";
        }

        public static CUTCopyModel FromDTO(CUTCopyDTO dto)
        {
            CUTCopyModel model = new CUTCopyModel();
            model.ID = dto.ID;
            BlockDTO block = Block.GetBlockByID(dto.BlockID);
            if (block != null)
            {
                model.BlockCode = ToCode(block.Code, block.Name);
            }
            model._subBlockID = dto.SubBlockID;
            SubBlockDTO subBlock = SubBlock.GetSubBlockByID(dto.SubBlockID);
            if (subBlock != null)
            {
                model.SubBlockName = subBlock.Name;
            }
            model.DisplayName = dto.DisplayName;
            return model;
        }

        /// <summary>
        /// The sub-block is looked up by name among the sub-blocks of the block; if none has that
        /// name, the sub-block read by FromDTO is kept.
        /// </summary>
        public static CUTCopyDTO ToDTO(CUTCopyModel model)
        {
            CUTCopyDTO dto = new CUTCopyDTO();
            dto.ID = model.ID;
            dto.SubBlockID = model._subBlockID;
            BlockDTO block = Block.GetBlockByCode(GetCodeFrom(model.BlockCode));
            if (block != null)
            {
                dto.BlockID = block.ID;
                foreach (SubBlockDTO subBlock in SubBlock.GetSubBlockByBlockID(block.ID))
                {
                    if (subBlock.Name == model.SubBlockName)
                    {
                        dto.SubBlockID = subBlock.ID;
                        break;
                    }
                }
            }
            dto.DisplayName = model.DisplayName;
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
            return DisplayName;
        }

        public override void SetCode(string code)
        {
            DisplayName = code;
        }
    }
}
