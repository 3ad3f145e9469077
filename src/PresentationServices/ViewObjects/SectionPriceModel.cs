/*
 * Converts a section price between its DTO, which holds block and price IDs, and the screen form,
 * which shows each as "[Code] Name" text. FromDTO looks each ID up through Block and Price and
 * formats the record it finds. ToDTO goes back by looking up the code that GetCodeFrom takes from
 * each text. The ID, section ID and note are copied unchanged.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of the price a contract section applies to a block (giá theo điều khoản).
    /// Block and price are shown as "[Code] Name".
    /// </summary>
    public class SectionPriceModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("SectionID")]
        public Guid SectionID { get; set; }

        [Description("Block")]
        public string BlockCode { get; set; }

        [Description("Bảng giá")]
        public string PriceCode { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        public SectionPriceModel()
        {
            ID = Guid.NewGuid();
            // SectionID starts as Guid.Empty, and in this class only FromDTO sets it.
            SectionID = Guid.Empty;
            BlockCode = "";
            PriceCode = "";
            Note = "";
        }

        public static SectionPriceModel FromDTO(SectionPriceDTO dto)
        {
            SectionPriceModel model = new SectionPriceModel();
            model.ID = dto.ID;
            model.SectionID = dto.SectionID;
            // If no block has this ID, BlockCode keeps the constructor's empty string instead of
            // failing, and the price lookup below follows the same rule.
            BlockDTO block = Block.GetBlockByID(dto.BlockID);
            if (block != null)
            {
                model.BlockCode = ToCode(block.Code, block.Name);
            }
            PriceDTO price = Price.GetPriceByID(dto.PriceID);
            if (price != null)
            {
                model.PriceCode = ToCode(price.Code, price.Name);
            }
            model.Note = dto.Note;
            return model;
        }

        public static SectionPriceDTO ToDTO(SectionPriceModel model)
        {
            SectionPriceDTO dto = new SectionPriceDTO();
            dto.ID = model.ID;
            dto.SectionID = model.SectionID;
            // An unknown code leaves the ID at the DTO's default.
            BlockDTO block = Block.GetBlockByCode(GetCodeFrom(model.BlockCode));
            if (block != null)
            {
                dto.BlockID = block.ID;
            }
            // The price follows the same rule as the block: a text whose code finds no price
            // leaves PriceID unset, so an empty PriceCode still produces a DTO with the default
            // ID.
            PriceDTO price = Price.GetPriceByCode(GetCodeFrom(model.PriceCode));
            if (price != null)
            {
                dto.PriceID = price.ID;
            }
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
        /// A section price has no code of its own, so GetCode returns an empty string and SetCode
        /// ignores its argument.
        /// </summary>
        public override string GetCode()
        {
            return "";
        }

        public override void SetCode(string code)
        {
        }
    }
}
