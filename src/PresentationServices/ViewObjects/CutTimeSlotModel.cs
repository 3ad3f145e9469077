/*
 * Converts a CUT air-time row between its DTO and the editable screen model. FromDTO turns the
 * stored time into text, and ToDTO parses that text back with TimeText.Parse. GetID and GetCode
 * let the shared controllers identify the row by its ID and show it by its air time.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a CUT air time of a sub-block (giờ phát của CUT), valid from a date on.
    /// AirTime is shown as "HH:mm", the first part of the detail form's time mask.
    /// </summary>
    public class CutTimeSlotModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("SubBlockID")]
        public Guid SubBlockID { get; set; }

        [Description("Giờ phát")]
        public string AirTime { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }

        public CutTimeSlotModel()
        {
            ID = Guid.NewGuid();
            SubBlockID = Guid.Empty;
            AirTime = "";
            // A new row takes effect from today unless the user changes the date.
            ValidFrom = DateTime.Today;
        }

        public static CutTimeSlotModel FromDTO(CutTimeSlotDTO dto)
        {
            CutTimeSlotModel model = new CutTimeSlotModel();
            model.ID = dto.ID;
            model.SubBlockID = dto.SubBlockID;
            // Only hours and minutes are kept, so a stored time of 14:05:30 shows as "14:05" and
            // the seconds are lost once ToDTO saves the model back.
            model.AirTime = String.Format("{0:HH:mm}", dto.AirTime);
            model.ValidFrom = dto.ValidFrom;
            return model;
        }

        public static CutTimeSlotDTO ToDTO(CutTimeSlotModel model)
        {
            CutTimeSlotDTO dto = new CutTimeSlotDTO();
            dto.ID = model.ID;
            dto.SubBlockID = model.SubBlockID;
            // The typed AirTime text reaches the DTO only through this parse; the text itself is
            // not stored.
            dto.AirTime = TimeText.Parse(model.AirTime, 0);
            dto.ValidFrom = model.ValidFrom;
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
            // The row's code is its air-time text, for example "14:05".
            return AirTime;
        }

        public override void SetCode(string code)
        {
        }
    }
}
