/*
 * Converts a programme between ProgramDTO and the editable ProgramModel. The DTO holds its block
 * as BlockID, while the model shows it as "[Code] Name" text. FromDTO therefore looks the block up
 * by ID and formats it with ToCode. ToDTO goes the other way: it takes the code back out with
 * GetCodeFrom and looks the block up by that code. GetCode and SetCode read and write Name, so any
 * shared code that works on an ObjectModel's code works on the programme's name.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a programme (chương trình) aired in a block between two times on the
    /// ticked week days between StartTime and EndTime (dates: the daily schedule matches the
    /// booking date against them). The block is shown as "[Code] Name". A programme has no code
    /// of its own: its name stands in for it.
    /// </summary>
    public class ProgramModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Block")]
        public string BlockCode { get; set; }

        [Description("Từ ngày")]
        public DateTime StartTime { get; set; }

        [Description("Đến ngày")]
        public DateTime EndTime { get; set; }

        [Description("Thứ 2")]
        public bool Mo { get; set; }

        [Description("Thứ 3")]
        public bool Tu { get; set; }

        [Description("Thứ 4")]
        public bool We { get; set; }

        [Description("Thứ 5")]
        public bool Th { get; set; }

        [Description("Thứ 6")]
        public bool Fr { get; set; }

        [Description("Thứ 7")]
        public bool Sa { get; set; }

        [Description("Chủ nhật")]
        public bool Su { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        /// <summary>
        /// A new programme airs every day.
        /// </summary>
        public ProgramModel()
        {
            ID = Guid.NewGuid();
            Name = "";
            BlockCode = "";
            StartTime = DateTime.Today;
            // The default run covers one year from today, with both ends at midnight.
            EndTime = DateTime.Today.AddYears(1);
            Mo = Tu = We = Th = Fr = Sa = Su = true;
            Description = "";
        }

        public static ProgramModel FromDTO(ProgramDTO dto)
        {
            ProgramModel model = new ProgramModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            // An unknown block leaves BlockCode empty.
            BlockDTO block = Block.GetBlockByID(dto.BlockID);
            if (block != null)
            {
                model.BlockCode = ToCode(block.Code, block.Name);
            }
            model.StartTime = dto.StartTime;
            model.EndTime = dto.EndTime;
            model.Mo = dto.Mo;
            model.Tu = dto.Tu;
            model.We = dto.We;
            model.Th = dto.Th;
            model.Fr = dto.Fr;
            model.Sa = dto.Sa;
            model.Su = dto.Su;
            model.Description = dto.Description;
            return model;
        }

        public static ProgramDTO ToDTO(ProgramModel model)
        {
            ProgramDTO dto = new ProgramDTO();
            dto.ID = model.ID;
            dto.Name = model.Name;
            // The block is found again from the code inside the "[Code] Name" text, so that text
            // must keep the layout ToCode gives it.
            BlockDTO block = Block.GetBlockByCode(GetCodeFrom(model.BlockCode));
            // When no block is found, BlockID keeps the value new ProgramDTO() gives it, and
            // nothing here reports the miss.
            if (block != null)
            {
                dto.BlockID = block.ID;
            }
            dto.StartTime = model.StartTime;
            dto.EndTime = model.EndTime;
            // The seven day flags map one to one from Mo to Su; none of them is worked out from
            // the date range.
            dto.Mo = model.Mo;
            dto.Tu = model.Tu;
            dto.We = model.We;
            dto.Th = model.Th;
            dto.Fr = model.Fr;
            dto.Sa = model.Sa;
            dto.Su = model.Su;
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
            // The name stands in for the code here, so a lookup or edit by code through
            // ObjectModel reaches Name.
            return Name;
        }

        public override void SetCode(string code)
        {
            Name = code;
        }
    }
}
