/*
 * Converts a GRP forecast between ForecastGRPDTO and its screen form. The record's programme,
 * market, target and user IDs live in protected fields with no property, so they pass from FromDTO
 * to ToDTO unchanged while the visible name texts may be edited. FromDTO fills any empty name
 * whose ID is set by asking the matching business class, and ToDTO writes both the IDs and the
 * names back. The forecast has no code: GetCode returns "" and SetCode ignores its argument.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a GRP forecast (dự báo GRP) of a programme for a market and target over a
    /// period. Programme, market, target and user are shown by the names the record carries;
    /// their IDs are kept from the record.
    /// </summary>
    public class ForecastGRPModel : ObjectModel
    {
        /// <summary>
        /// These stay Guid.Empty until FromDTO copies the record's IDs, so a model created with new
        /// goes to ToDTO with empty IDs.
        /// </summary>
        protected Guid _programID = Guid.Empty;
        protected Guid _marketID = Guid.Empty;
        protected Guid _targetID = Guid.Empty;
        protected Guid _userID = Guid.Empty;

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Từ ngày")]
        public DateTime FromDate { get; set; }

        [Description("Đến ngày")]
        public DateTime ToDate { get; set; }

        [Description("Chương trình")]
        public string Program { get; set; }

        [Description("Thị trường")]
        public string Market { get; set; }

        [Description("Đối tượng")]
        public string Target { get; set; }

        [Description("Người tạo")]
        public string User { get; set; }

        [Description("GRP")]
        public decimal GRP { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        public ForecastGRPModel()
        {
            ID = Guid.NewGuid();
            // A new forecast covers today only, with FromDate and ToDate both set to today's date.
            FromDate = DateTime.Today;
            ToDate = DateTime.Today;
            Program = "";
            Market = "";
            Target = "";
            User = "";
            GRP = 0;
            Note = "";
        }

        public static ForecastGRPModel FromDTO(ForecastGRPDTO dto)
        {
            ForecastGRPModel model = new ForecastGRPModel();
            model.ID = dto.ID;
            model.FromDate = dto.FromDate;
            model.ToDate = dto.ToDate;
            model._programID = dto.ProgramID;
            model.Program = dto.Program;
            model._marketID = dto.MarketID;
            model.Market = dto.Market;
            model._targetID = dto.TargetID;
            model.Target = dto.Target;
            model._userID = dto.UserID;
            model.User = dto.User;
            // GRP is decimal in both forms and copied unchanged.
            model.GRP = dto.GRP;
            model.Note = dto.Note;
            // The stored row carries only the IDs; the names are read when the record has none.
            if (string.IsNullOrEmpty(model.Program) && dto.ProgramID != Guid.Empty)
            {
                // A programme that is not found gives "" rather than a null Program.
                ProgramDTO program = BusinessServices.BusinessRuleServices.Program.GetProgramByID(dto.ProgramID);
                model.Program = program == null ? "" : program.Name;
            }
            if (string.IsNullOrEmpty(model.Market) && dto.MarketID != Guid.Empty)
            {
                MarketDTO market = BusinessServices.BusinessRuleServices.Market.GetMarketByID(dto.MarketID);
                model.Market = market == null ? "" : market.Name;
            }
            if (string.IsNullOrEmpty(model.Target) && dto.TargetID != Guid.Empty)
            {
                TargetDTO target = BusinessServices.BusinessRuleServices.Target.GetTargetByID(dto.TargetID);
                model.Target = target == null ? "" : target.Name;
            }
            if (string.IsNullOrEmpty(model.User) && dto.UserID != Guid.Empty)
            {
                // For the user, the displayed text is UserName, looked up through AppUser in
                // BusinessObjects rather than BusinessRuleServices.
                AppUserDTO user = BusinessServices.BusinessObjects.AppUser.GetUserByID(dto.UserID);
                model.User = user == null ? "" : user.UserName;
            }
            return model;
        }

        public static ForecastGRPDTO ToDTO(ForecastGRPModel model)
        {
            ForecastGRPDTO dto = new ForecastGRPDTO();
            dto.ID = model.ID;
            dto.FromDate = model.FromDate;
            dto.ToDate = model.ToDate;
            dto.ProgramID = model._programID;
            // Names are written back as shown, including any filled by lookup in FromDTO. The IDs
            // are the ones read from the record, whatever the name texts now say.
            dto.Program = model.Program;
            dto.MarketID = model._marketID;
            dto.Market = model.Market;
            dto.TargetID = model._targetID;
            dto.Target = model.Target;
            dto.UserID = model._userID;
            dto.User = model.User;
            dto.GRP = model.GRP;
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

        public override string GetCode()
        {
            // Returning "" means the forecast never offers a code to ObjectModel's callers.
            return "";
        }

        public override void SetCode(string code)
        {
        }
    }
}
