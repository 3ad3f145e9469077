/*
 * Converts a slot between its DTO and the screen form. FromDTO resolves the price and priority
 * policy IDs through Price and PriorityPolicy into "[Code] Name" texts. ToDTO resolves those texts
 * back to IDs by the code GetCodeFrom takes from them, and copies the week day, dates, description
 * and program unchanged. The _days table is shared by DayName for display and by GetDaysDic for
 * callers that list the week days.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a slot: the price and priority policy of a sub-block on one week day,
    /// valid between two dates and issued on IssueDate. DayInWeek is the stored week day
    /// (0 = Sunday, 1..6 = Monday..Saturday, as S_WeekDay in the reports); DayName is its label.
    /// </summary>
    public class SlotModel : ObjectModel
    {
        /// <summary>
        /// Index = stored week day; the leading digit of each entry is that index.
        /// </summary>
        protected static string[] _days = { "0-Chủ nhật", "1-Thứ 2", "2-Thứ 3", "3-Thứ 4", "4-Thứ 5", "5-Thứ 6", "6-Thứ 7" };

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("SubBlockID")]
        public Guid SubBlockID { get; set; }

        [Description("Giá")]
        public string PriceCode { get; set; }

        [Description("Giá ưu tiên")]
        public string PriorityPolicyCode { get; set; }

        [Description("Thứ")]
        public short DayInWeek { get; set; }

        [Description("Ngày trong tuần")]
        public string DayName
        {
            // Out-of-range values do not throw. DayInWeek 3 gives "3-Thứ 4", while 9 or -1 fall
            // back to the bare number, "9" or "-1".
            get { return DayInWeek >= 0 && DayInWeek < _days.Length ? _days[DayInWeek] : DayInWeek.ToString(); }
        }

        [Description("Từ ngày")]
        public DateTime StartDate { get; set; }

        [Description("Đến ngày")]
        public DateTime EndDate { get; set; }

        [Description("Ngày ban hành")]
        public DateTime IssueDate { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("ProgramID")]
        public Guid ProgramID { get; set; }

        /// <summary>
        /// Returns the shared array itself rather than a copy, so a caller that writes into it
        /// changes DayName for every slot.
        /// </summary>
        public static string[] GetDaysDic()
        {
            return _days;
        }

        /// <summary>
        /// A new slot falls on Monday (1) and runs from today for one year, and SubBlockID and
        /// ProgramID stay Guid.Empty until they are set.
        /// </summary>
        public SlotModel()
        {
            ID = Guid.NewGuid();
            SubBlockID = Guid.Empty;
            PriceCode = "";
            PriorityPolicyCode = "";
            DayInWeek = 1;
            StartDate = DateTime.Today;
            EndDate = DateTime.Today.AddYears(1);
            IssueDate = DateTime.Today;
            Description = "";
            ProgramID = Guid.Empty;
        }

        public static SlotModel FromDTO(SlotDTO dto)
        {
            SlotModel model = new SlotModel();
            model.ID = dto.ID;
            model.SubBlockID = dto.SubBlockID;
            // An unknown price or priority policy leaves the code empty.
            PriceDTO price = Price.GetPriceByID(dto.PriceID);
            if (price != null)
            {
                model.PriceCode = ToCode(price.Code, price.Name);
            }
            PriorityPolicyDTO policy = PriorityPolicy.GetPriorityPolicyByID(dto.PriorityPolicyID);
            if (policy != null)
            {
                model.PriorityPolicyCode = ToCode(policy.Code, policy.Name);
            }
            // WeekDay is copied without a range check, and a value outside 0..6 still displays
            // through DayName's fallback.
            model.DayInWeek = dto.WeekDay;
            model.StartDate = dto.StartDate;
            model.EndDate = dto.EndDate;
            model.IssueDate = dto.IssueDate;
            model.Description = dto.Description;
            model.ProgramID = dto.ProgramID;
            return model;
        }

        public static SlotDTO ToDTO(SlotModel model)
        {
            SlotDTO dto = new SlotDTO();
            dto.ID = model.ID;
            dto.SubBlockID = model.SubBlockID;
            // A code that finds no price or no policy leaves that ID at the DTO's default, so an
            // empty PriceCode or PriorityPolicyCode does not stop the conversion.
            PriceDTO price = Price.GetPriceByCode(GetCodeFrom(model.PriceCode));
            if (price != null)
            {
                dto.PriceID = price.ID;
            }
            PriorityPolicyDTO policy = PriorityPolicy.GetPriorityPolicyByCode(GetCodeFrom(model.PriorityPolicyCode));
            if (policy != null)
            {
                dto.PriorityPolicyID = policy.ID;
            }
            // DayInWeek goes back as WeekDay with the same numbering, 0 for Sunday.
            dto.WeekDay = model.DayInWeek;
            dto.StartDate = model.StartDate;
            dto.EndDate = model.EndDate;
            dto.IssueDate = model.IssueDate;
            dto.Description = model.Description;
            dto.ProgramID = model.ProgramID;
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
        /// A slot has no code, so GetCode returns an empty string and SetCode does nothing.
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
