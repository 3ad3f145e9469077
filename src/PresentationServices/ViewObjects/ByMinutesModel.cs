/*
 * Holds one rating value for a date, time band, channel, target and market, and copies it to and
 * from ByMinutesDTO field by field. Every descriptive field is plain text with no lookups, so
 * whatever the DTO holds is shown and written back as it is. The row has no code: GetCode gives an
 * empty string and SetCode ignores its argument.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of one rating row of the sale-by-the-minute table (bán theo phút).
    /// </summary>
    public class ByMinutesModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Ngày")]
        public DateTime Date { get; set; }

        [Description("Khung giờ")]
        public string Timebands { get; set; }

        [Description("Kênh")]
        public string Channel { get; set; }

        [Description("Đối tượng")]
        public string Target { get; set; }

        [Description("Thị trường")]
        public string Market { get; set; }

        /// <summary>
        /// Rtg is a decimal, so a fractional rating is carried without conversion to a whole
        /// number.
        /// </summary>
        [Description("Rating")]
        public decimal Rtg { get; set; }

        /// <summary>
        /// A new row gets a fresh ID, today's date, empty texts and a zero rating. FromDTO
        /// overwrites every one of these.
        /// </summary>
        public ByMinutesModel()
        {
            ID = Guid.NewGuid();
            Date = DateTime.Today;
            Timebands = "";
            Channel = "";
            Target = "";
            Market = "";
            Rtg = 0;
        }

        public static ByMinutesModel FromDTO(ByMinutesDTO dto)
        {
            ByMinutesModel model = new ByMinutesModel();
            model.ID = dto.ID;
            model.Date = dto.Date;
            model.Timebands = dto.Timebands;
            model.Channel = dto.Channel;
            model.Target = dto.Target;
            model.Market = dto.Market;
            model.Rtg = dto.Rtg;
            return model;
        }

        /// <summary>
        /// Exact mirror of FromDTO, so all seven fields round-trip unchanged.
        /// </summary>
        public static ByMinutesDTO ToDTO(ByMinutesModel model)
        {
            ByMinutesDTO dto = new ByMinutesDTO();
            dto.ID = model.ID;
            dto.Date = model.Date;
            dto.Timebands = model.Timebands;
            dto.Channel = model.Channel;
            dto.Target = model.Target;
            dto.Market = model.Market;
            dto.Rtg = model.Rtg;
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
            return "";
        }

        public override void SetCode(string code)
        {
        }
    }
}
