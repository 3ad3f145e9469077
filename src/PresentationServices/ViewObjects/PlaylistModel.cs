/*
 * Copies the fields of an imported playlist line between PlaylistDTO and the screen one for one,
 * with no conversion. The date is a DateTime, while the on-air time, in and out points, duration
 * and three extra notes are all text that is neither parsed nor checked here. A line has no code,
 * so GetCode returns an empty string and SetCode discards its argument, which leaves ID as the
 * only key available through ObjectModel.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of one line of an imported broadcast playlist (playlist phát sóng). A line
    /// has no code.
    /// </summary>
    public class PlaylistModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Ngày")]
        public DateTime DatePlayList { get; set; }

        [Description("Tên file")]
        public string FileName { get; set; }

        /// <summary>
        /// Kept as a string, so this class enforces no time format on OnAir, In, Out or Duration.
        /// </summary>
        [Description("Giờ phát")]
        public string OnAir { get; set; }

        [Description("In")]
        public string In { get; set; }

        [Description("Out")]
        public string Out { get; set; }

        [Description("Thời lượng")]
        public string Duration { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        [Description("Ghi chú 1")]
        public string Note1 { get; set; }

        [Description("Ghi chú 2")]
        public string Note2 { get; set; }

        [Description("Ghi chú 3")]
        public string Note3 { get; set; }

        public PlaylistModel()
        {
            ID = Guid.NewGuid();
            // A new line defaults to today's date, with every text field empty rather than null.
            DatePlayList = DateTime.Today;
            FileName = "";
            OnAir = "";
            In = "";
            Out = "";
            Duration = "";
            Note = "";
            Note1 = "";
            Note2 = "";
            Note3 = "";
        }

        public static PlaylistModel FromDTO(PlaylistDTO dto)
        {
            PlaylistModel model = new PlaylistModel();
            // dto.ID replaces the fresh ID the constructor made; string fields are copied as the
            // DTO holds them, so a null there stays null here.
            model.ID = dto.ID;
            model.DatePlayList = dto.DatePlayList;
            model.FileName = dto.FileName;
            model.OnAir = dto.OnAir;
            model.In = dto.In;
            model.Out = dto.Out;
            model.Duration = dto.Duration;
            model.Note = dto.Note;
            model.Note1 = dto.Note1;
            model.Note2 = dto.Note2;
            model.Note3 = dto.Note3;
            return model;
        }

        public static PlaylistDTO ToDTO(PlaylistModel model)
        {
            // No field is normalised on the way out, so a FromDTO then ToDTO round trip returns
            // the same values.
            PlaylistDTO dto = new PlaylistDTO();
            dto.ID = model.ID;
            dto.DatePlayList = model.DatePlayList;
            dto.FileName = model.FileName;
            dto.OnAir = model.OnAir;
            dto.In = model.In;
            dto.Out = model.Out;
            dto.Duration = model.Duration;
            dto.Note = model.Note;
            dto.Note1 = model.Note1;
            dto.Note2 = model.Note2;
            dto.Note3 = model.Note3;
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

        /// <summary>
        /// A code passed in is dropped; GetCode keeps returning an empty string afterwards.
        /// </summary>
        public override void SetCode(string code)
        {
        }
    }
}
