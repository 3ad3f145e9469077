using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Lịch phát sóng hằng ngày của một kênh: danh sách, khóa/mở khóa ngày, sắp xếp và cập nhật
    /// spot, đối chiếu với thực phát (TNS) và với eventlog.
    /// </summary>
    public class UCManageDailyScheduleCtrl : UCManageInfoCtrl<DailyScheduleDTO, DailySchedule>
    {
        #region Constants
        // DailyScheduleModel: "0-Chưa sắp lịch", "1-Đã sắp lịch", "2-Đã phát sóng", "3-Đang sắp lịch".
        // A day is locked once it is scheduled (1) or aired (2); unlocking puts it back to 3.
        private const short STATUS_NEW = 0;
        private const short STATUS_SCHEDULED = 1;
        private const short STATUS_BROADCAST = 2;
        private const short STATUS_SCHEDULING = 3;
        // SpotDTO.Policty / Priority 3: the amount was set by hand and is not recomputed.
        private const short FIXED_AMOUNT = 3;
        #endregion

        #region List/detail
        protected override DailySchedule CreateBusinessObject(ObjectDTO dto)
        {
            return new DailySchedule(dto);
        }

        protected override bool SaveObject(DailySchedule bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(DailySchedule bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return DailySchedule.GetDailyScheduleByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return DailySchedule.GetDailyScheduleList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return DailySchedule.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return DailySchedule.DeleteByID(id, ref msg);
        }
        #endregion

        #region Locking a day
        /// <summary>
        /// The day cannot be edited: it is locked (IsThisDateLocked), or the channel locks its
        /// days LockSpot ("LockDaysAfter") days after they aired.
        /// </summary>
        public bool IsLockedDate(string chanelCode, DateTime date)
        {
            if (IsThisDateLocked(chanelCode, date))
                return true;
            ChanelDTO chanel = GetChanel(chanelCode);
            if (chanel != null && chanel.LockSpot > 0)
                return date.Date.AddDays(chanel.LockSpot) < ELVELIAContext.GetToday().Date;
            return false;
        }

        public bool IsThisDateLocked(string chanelCode, DateTime date)
        {
            DailyScheduleDTO schedule = GetSchedule(chanelCode, date);
            return schedule != null && (schedule.Status == STATUS_SCHEDULED || schedule.Status == STATUS_BROADCAST);
        }

        public void LockThisDate(string chanelCode, DateTime date)
        {
            SetStatus(chanelCode, date, STATUS_SCHEDULED);
        }

        public void UnLockThisDate(string chanelCode, DateTime date)
        {
            SetStatus(chanelCode, date, STATUS_SCHEDULING);
        }

        /// <summary>
        /// Writes the status of the channel's schedule of that day, creating the schedule when
        /// there is none yet. Refusals end in ValidationErrors.
        /// </summary>
        private bool SetStatus(string chanelCode, DateTime date, short status)
        {
            ValidationErrors.Clear();
            ChanelDTO chanel = GetChanel(chanelCode);
            if (chanel == null)
            {
                ValidationErrors.Add("Không tìm thấy kênh " + chanelCode);
                return false;
            }
            DailyScheduleDTO schedule = GetSchedule(chanelCode, date);
            if (schedule == null)
            {
                schedule = new DailyScheduleDTO();
                schedule.ID = Guid.NewGuid();
                schedule.ChanelID = chanel.ID;
                schedule.Date = date.Date;
                schedule.Description = "";
                schedule.Status = status;
                return Add(schedule);
            }
            if (schedule.Status == status)
                return true;
            schedule.Status = status;
            return Update(schedule);
        }

        private static ChanelDTO GetChanel(string chanelCode)
        {
            if (string.IsNullOrEmpty(chanelCode))
                return null;
            return Chanel.GetChanelByCode(ObjectModel.GetCodeFrom(chanelCode));
        }

        private static DailyScheduleDTO GetSchedule(string chanelCode, DateTime date)
        {
            ChanelDTO chanel = GetChanel(chanelCode);
            if (chanel == null)
                return null;
            IList<SearchFilter> filters = new List<SearchFilter>();
            filters.Add(new SearchFilter("ChanelID", "=", chanel.ID.ToString(), " and "));
            foreach (ObjectDTO item in DailySchedule.Search(filters))
            {
                DailyScheduleDTO schedule = item as DailyScheduleDTO;
                if (schedule != null && schedule.ChanelID == chanel.ID && schedule.Date.Date == date.Date)
                    return schedule;
            }
            return null;
        }
        #endregion

        #region Spots
        /// <summary>
        /// Exchanges the places of two spots: spot1 takes (ord2, slot2) and spot2 takes (ord1,
        /// slot1), both in one transaction.
        /// </summary>
        public bool SwapSpots(Guid spot1ID, int ord1, Guid slot1, Guid spot2ID, int ord2, Guid slot2)
        {
            ValidationErrors.Clear();
            SpotDTO spot1 = Spot.GetSpotByID(spot1ID);
            SpotDTO spot2 = Spot.GetSpotByID(spot2ID);
            if (spot1 == null || spot2 == null)
            {
                ValidationErrors.Add("Không tìm thấy spot");
                return false;
            }
            spot1.Ord = ord2;
            spot1.SlotID = slot2;
            spot2.Ord = ord1;
            spot2.SlotID = slot1;
            return UpdateSpots(new SpotDTO[] { spot1, spot2 });
        }

        public bool UpdateSpotOrd(Guid spotID, int ord)
        {
            ValidationErrors.Clear();
            SpotDTO spot = Spot.GetSpotByID(spotID);
            if (spot == null)
            {
                ValidationErrors.Add("Không tìm thấy spot");
                return false;
            }
            spot.Ord = ord;
            return UpdateSpots(new SpotDTO[] { spot });
        }

        /// <summary>
        /// Writes the fields edited in the daily order grid (Position, Note, IsBroadcast, Pending,
        /// BroadcastTime, ScheduleTime) onto the stored spot. A new position changes the price, so
        /// Amount/PriorityAmount are recomputed from the slot's price (except amounts fixed by hand,
        /// Policty/Priority 3). On success spotDTO is the stored spot with its amounts.
        /// </summary>
        public bool UpdateSpot(ref SpotDTO spotDTO)
        {
            ValidationErrors.Clear();
            if (spotDTO == null)
                return false;
            SpotDTO spot = Spot.GetSpotByID(spotDTO.ID);
            if (spot == null)
            {
                ValidationErrors.Add("Không tìm thấy spot");
                return false;
            }
            bool positionChanged = spot.Position != spotDTO.Position;
            spot.Position = spotDTO.Position;
            spot.Note = spotDTO.Note;
            spot.IsBroadcast = spotDTO.IsBroadcast;
            spot.Pending = spotDTO.Pending;
            spot.BroadcastTime = spotDTO.BroadcastTime;
            spot.ScheduleTime = spotDTO.ScheduleTime;
            if (positionChanged)
                CalculatePrice(spot);
            if (!UpdateSpots(new SpotDTO[] { spot }))
                return false;
            spotDTO = spot;
            return true;
        }

        private static void CalculatePrice(SpotDTO spot)
        {
            SlotDTO slot = Slot.GetSlotByID(spot.SlotID);
            BookSchedulerDTO book = BookScheduler.GetBookSchByID(spot.BookScheudlerID);
            if (slot == null || book == null)
                return;
            decimal normalPrice = 0M;
            decimal priorityPrice = 0M;
            new Price(slot.PriceID).GetPriceOfSpot(book.TapeID, spot.Position, out normalPrice, out priorityPrice, slot.PriorityPolicyID, spot.BookDate, 0, 0);
            if (spot.Policty != FIXED_AMOUNT)
                spot.Amount = normalPrice;
            if (spot.Priority != FIXED_AMOUNT)
                spot.PriorityAmount = priorityPrice;
        }

        /// <summary>
        /// Stores the aired flag and time of every row (after Compare/CompareEventlog), in one
        /// transaction.
        /// </summary>
        public void SaveSpotBroadcastStauts(IList<DailySchedulerOrderModel> dataSource)
        {
            ValidationErrors.Clear();
            if (dataSource == null)
                return;
            IList<SpotDTO> spots = new List<SpotDTO>();
            foreach (DailySchedulerOrderModel row in dataSource)
            {
                SpotDTO spot = Spot.GetSpotByID(row.SpotID);
                if (spot == null)
                    continue;
                spot.IsBroadcast = row.IsBroadcasted;
                DateTime time;
                if (TryParseTime(row.BroadcastTime, out time))
                    spot.BroadcastTime = time;
                spots.Add(spot);
            }
            UpdateSpots(spots);
        }

        private bool UpdateSpots(IList<SpotDTO> spots)
        {
            DBAccess.BeginTrans();
            try
            {
                foreach (SpotDTO spot in spots)
                {
                    Spot.UpdateWithOrdByID(spot.ID, spot);
                }
                DBAccess.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                DBAccess.RollbackTrans();
                ValidationErrors.Add(MSG_SAVE_FAILED + ": " + ex.Message);
                return false;
            }
        }
        #endregion

        #region Comparing with what was aired
        /// <summary>
        /// Đối chiếu với thực phát (TNS): a row whose campaign appears in the report is marked as
        /// aired at the report's start time. Each report line is used once, in report order.
        /// </summary>
        public void Compare(IList<DailySchedulerOrderModel> dataSource, IList<TNSReportModel> report)
        {
            if (dataSource == null || report == null)
                return;
            List<TNSReportModel> unused = new List<TNSReportModel>(report);
            foreach (DailySchedulerOrderModel row in dataSource)
            {
                TNSReportModel match = unused.FirstOrDefault(item => !string.IsNullOrEmpty(item.Campaign)
                    && string.Equals(item.Campaign.Trim(), (row.Campaign ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
                row.IsBroadcasted = match != null;
                if (match != null)
                {
                    row.BroadcastTime = NormalizeTime(match.StartTime);
                    unused.Remove(match);
                }
            }
        }

        /// <summary>
        /// Đối chiếu với eventlog: a row whose tape code appears in the event log is marked as aired
        /// at the log's time; the log line gets FlagOk = 1. Each log line is used once.
        /// </summary>
        public void CompareEventlog(IList<DailySchedulerOrderModel> dataSource, IList<EventlogModel> eventlogs)
        {
            if (dataSource == null || eventlogs == null)
                return;
            List<EventlogModel> unused = new List<EventlogModel>(eventlogs);
            foreach (DailySchedulerOrderModel row in dataSource)
            {
                EventlogModel match = unused.FirstOrDefault(item => !string.IsNullOrEmpty(item.TapeCode)
                    && string.Equals(item.TapeCode.Trim(), (row.TapeCode ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
                row.IsBroadcasted = match != null;
                if (match != null)
                {
                    row.BroadcastTime = NormalizeTime(match.BroadcastTime);
                    match.FlagOk = 1;
                    unused.Remove(match);
                }
            }
        }

        /// <summary>
        /// Sorts the rows in place by the time they aired (BroadcastTime); rows that did not air
        /// keep their order at the end.
        /// </summary>
        public void ShortAutomated(IList<DailySchedulerOrderModel> dataSource)
        {
            SortInPlace(dataSource, row => row.IsBroadcasted ? NormalizeTime(row.BroadcastTime) : "99:99:99");
        }

        /// <summary>
        /// Sorts the rows in place by their scheduled time (ScheduleTime).
        /// </summary>
        public void ShortGat(IList<DailySchedulerOrderModel> dataSource)
        {
            SortInPlace(dataSource, row => NormalizeTime(row.ScheduleTime));
        }

        private static void SortInPlace(IList<DailySchedulerOrderModel> dataSource, Func<DailySchedulerOrderModel, string> key)
        {
            if (dataSource == null)
                return;
            // OrderBy is stable: equal keys keep their order.
            List<DailySchedulerOrderModel> sorted = dataSource.OrderBy(key, StringComparer.Ordinal).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                dataSource[i] = sorted[i];
            }
        }

        /// <summary>
        /// Gán campaign của báo cáo TNS cho băng hình có mã tapeCode, so that later reports match it.
        /// </summary>
        public bool MapCampaignToTape(string campaign, string tapeCode)
        {
            ValidationErrors.Clear();
            TapeDTO tape = Tape.GetTapeByCode(ObjectModel.GetCodeFrom(tapeCode));
            if (tape == null)
            {
                ValidationErrors.Add("Không tìm thấy băng hình " + tapeCode);
                return false;
            }
            tape.Campaign = campaign;
            Tape bo = new Tape(tape);
            if (bo.Update())
                return true;
            foreach (string error in bo.ValidationErrors)
            {
                ValidationErrors.Add(error);
            }
            return false;
        }
        #endregion

        #region Time text
        /// <summary>
        /// "H:m:s", "HH:mm" or a date-time text to "HH:mm:ss"; anything else unchanged.
        /// </summary>
        private static string NormalizeTime(string text)
        {
            DateTime time;
            if (TryParseTime(text, out time))
                return time.ToString("HH:mm:ss");
            return text ?? "";
        }

        private static bool TryParseTime(string text, out DateTime time)
        {
            time = DateTime.MinValue;
            if (string.IsNullOrEmpty(text))
                return false;
            TimeSpan span;
            if (TimeSpan.TryParse(text.Trim(), System.Globalization.CultureInfo.InvariantCulture, out span) && span.TotalDays < 1)
            {
                DateTime day = ELVELIA.UTIL.DateTimeUtil.FixedDate;
                time = new DateTime(day.Year, day.Month, day.Day).Add(span);
                return true;
            }
            DateTime parsed;
            if (DateTime.TryParse(text.Trim(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsed))
            {
                DateTime day = ELVELIA.UTIL.DateTimeUtil.FixedDate;
                time = new DateTime(day.Year, day.Month, day.Day, parsed.Hour, parsed.Minute, parsed.Second);
                return true;
            }
            return false;
        }
        #endregion
    }
}
