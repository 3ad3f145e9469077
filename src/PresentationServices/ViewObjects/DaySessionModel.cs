/*
 * Converts a day session between DaySessionDTO, which stores a start time and an end time, and its
 * screen form, which shows both in the single text DayTime. FromDTO formats the two times into
 * that text and ToDTO parses them back from fixed offsets, so the text must keep that layout.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a day session (buổi trong ngày). DayTime is shown as "HH:mm - HH:mm", the
    /// layout of the detail form's mask; both times are stored.
    /// </summary>
    public class DaySessionModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Thời gian")]
        public string DayTime { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        public DaySessionModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            DayTime = "";
            Description = "";
        }

        public static DaySessionModel FromDTO(DaySessionDTO dto)
        {
            DaySessionModel model = new DaySessionModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            // Example: a 06:00 start and an 11:30 end give "06:00 - 11:30"; only hours and minutes
            // are shown.
            model.DayTime = String.Format("{0:HH:mm} - {1:HH:mm}", dto.StartTime, dto.EndTime);
            model.Description = dto.Description;
            return model;
        }

        public static DaySessionDTO ToDTO(DaySessionModel model)
        {
            DaySessionDTO dto = new DaySessionDTO();
            dto.ID = model.ID;
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            // The start time sits at offset 0 and the end time at offset 8, after the five start
            // characters and " - ". In "06:00 - 11:30", for example, "11:30" begins at 8.
            dto.StartTime = TimeText.Parse(model.DayTime, 0);
            dto.EndTime = TimeText.Parse(model.DayTime, 8);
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
