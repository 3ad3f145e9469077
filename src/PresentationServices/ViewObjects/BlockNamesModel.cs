/*
 * Carries one period name of a block between the screen and BlockNamesDTO. The DTO's separate
 * StartTime and EndTime are joined into a single BroadcastTime text in FromDTO. ToDTO reads them
 * back out of that text by position, so both conversions depend on the same layout. Name serves as
 * the object's code.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a name a block carries over a period (tên block theo thời kỳ), with the
    /// air time of that period shown as "HH:mm - HH:mm" (the detail form's mask).
    /// </summary>
    public class BlockNamesModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("BlockID")]
        public Guid BlockID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Từ ngày")]
        public DateTime StartDate { get; set; }

        [Description("Đến ngày")]
        public DateTime EndDate { get; set; }

        [Description("T/g phát sóng")]
        public string BroadcastTime { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        /// <summary>
        /// A new period runs for one year from today, and BroadcastTime starts empty.
        /// </summary>
        public BlockNamesModel()
        {
            ID = Guid.NewGuid();
            BlockID = Guid.Empty;
            Name = "";
            StartDate = DateTime.Today;
            EndDate = DateTime.Today.AddYears(1);
            BroadcastTime = "";
            Description = "";
        }

        public static BlockNamesModel FromDTO(BlockNamesDTO dto)
        {
            BlockNamesModel model = new BlockNamesModel();
            model.ID = dto.ID;
            model.BlockID = dto.BlockID;
            model.Name = dto.Name;
            model.StartDate = dto.StartDate;
            model.EndDate = dto.EndDate;
            // Only the time of day is kept. A start of 08:30 and an end of 09:00 give "08:30 -
            // 09:00", 13 characters long.
            model.BroadcastTime = String.Format("{0:HH:mm} - {1:HH:mm}", dto.StartTime, dto.EndTime);
            model.Description = dto.Description;
            return model;
        }

        public static BlockNamesDTO ToDTO(BlockNamesModel model)
        {
            BlockNamesDTO dto = new BlockNamesDTO();
            dto.ID = model.ID;
            dto.BlockID = model.BlockID;
            dto.Name = model.Name;
            dto.StartDate = model.StartDate;
            dto.EndDate = model.EndDate;
            // 0 and 8 are where the two times begin in the text FromDTO writes. In "08:30 - 09:00"
            // the second time starts at index 8, after the five-character start time and the
            // three-character " - " separator.
            dto.StartTime = TimeText.Parse(model.BroadcastTime, 0);
            dto.EndTime = TimeText.Parse(model.BroadcastTime, 8);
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
            return Name;
        }

        public override void SetCode(string code)
        {
            Name = code;
        }
    }
}
