using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Controller of the booking grid (DetailBookingFrm, BookSchedulerFrm): one row per CUT
    /// (sub-block) of the booking's channel, one column per day of the booking's period. A cell can
    /// be booked when the CUT has a slot on that week day and date; each booked spot of the cell
    /// is a Spot row of this booking on that slot and date.
    /// </summary>
    public class UIBookingCtrl
    {
        #region Fields

        private BookSchedulerDTO _book;
        private TapeDTO _tape;
        private ContractSectionDTO _section;
        private IList<BookingModel> _booking = new List<BookingModel>();
        // CUT of each grid row (same order as _booking)
        private IList<SubBlockDTO> _subBlocks = new List<SubBlockDTO>();
        private IDictionary<Guid, IList<SlotDTO>> _slots = new Dictionary<Guid, IList<SlotDTO>>();
        // Spots of this booking per CUT name, read again after InvalidateRow
        private IDictionary<string, IList<SpotDTO>> _spots = new Dictionary<string, IList<SpotDTO>>();
        private int _rowHandle = -1;

        #endregion

        #region Constructors

        /// <summary>
        /// Controller of the booking with this ID (Guid.Empty: no booking, an empty grid).
        /// </summary>
        public UIBookingCtrl(Guid bookSchID)
        {
            Load(bookSchID);
        }

        /// <summary>
        /// Controller of the booking that holds this spot (bySpot true: id is a spot's ID).
        /// </summary>
        public UIBookingCtrl(Guid id, bool bySpot)
        {
            if (bySpot)
            {
                SpotDTO spot = Spot.GetSpotByID(id);
                Load(spot == null ? Guid.Empty : spot.BookScheudlerID);
            }
            else
            {
                Load(id);
            }
        }

        private void Load(Guid bookSchID)
        {
            _book = bookSchID == Guid.Empty ? null : BookScheduler.GetBookSchByID(bookSchID);
            _booking = new List<BookingModel>();
            _subBlocks = new List<SubBlockDTO>();
            _slots.Clear();
            _spots.Clear();
            if (_book == null)
            {
                _book = new BookSchedulerDTO();
                _book.ValidFrom = DateTime.Today;
                _book.ValidToDate = DateTime.Today;
                _tape = null;
                _section = null;
                return;
            }
            _tape = Tape.GetTapeByID(_book.TapeID);
            _section = ContractSection.GetContractSectionByID(_book.ContractSectionID);

            // Rows: CUTs of the channel's blocks, by block start time then CUT order
            List<BlockDTO> blocks = new List<BlockDTO>(Block.GetBlocksByChanelID(_book.ChanelID));
            blocks.Sort(delegate(BlockDTO a, BlockDTO b) { return a.StartTime.TimeOfDay.CompareTo(b.StartTime.TimeOfDay); });
            foreach (BlockDTO block in blocks)
            {
                DaySessionDTO session = block.DaySessionID == Guid.Empty ? null : DaySession.GetDaySessionByID(block.DaySessionID);
                List<SubBlockDTO> subs = new List<SubBlockDTO>(SubBlock.GetSubBlockByBlockID(block.ID));
                subs.Sort(delegate(SubBlockDTO a, SubBlockDTO b) { return a.Order.CompareTo(b.Order); });
                foreach (SubBlockDTO sub in subs)
                {
                    BookingModel row = new BookingModel();
                    row.DaySessionName = session == null ? "" : session.Name;
                    row.PrintedName = sub.PrintedName;
                    row.SubBlockName = sub.Name;
                    _booking.Add(row);
                    _subBlocks.Add(sub);
                }
            }
            for (int i = 0; i < _booking.Count; i++)
            {
                _booking[i].SpotNumber = GetSpots(_booking[i].SubBlockName).Count.ToString();
            }
        }

        #endregion

        #region Booking properties

        /// <summary>
        /// Rows of the grid.
        /// </summary>
        public IList<BookingModel> Booking
        {
            get { return _booking; }
        }

        public BookSchedulerDTO BookSchedulerObj
        {
            get { return _book; }
        }

        /// <summary>
        /// The tape as "[Code] Name".
        /// </summary>
        public string TapeCode
        {
            get { return _tape == null ? "" : ObjectModel.ToCode(_tape.Code, _tape.Name); }
        }

        /// <summary>
        /// Kind of the tape's ad type (the daily schedule window filters by it).
        /// </summary>
        public int AdType
        {
            get
            {
                if (_tape == null || _tape.AddTypeID == Guid.Empty)
                    return 0;
                AdTypeDTO adType = BusinessServices.BusinessRuleServices.AdType.GetAdTypeByID(_tape.AddTypeID);
                return adType == null ? 0 : adType.Kind;
            }
        }

        /// <summary>
        /// Channel code of the booking.
        /// </summary>
        public string Chanel
        {
            get
            {
                ChanelDTO chanel = _book.ChanelID == Guid.Empty ? null : BusinessServices.BusinessRuleServices.Chanel.GetChanelByID(_book.ChanelID);
                return chanel == null ? "" : chanel.Code;
            }
        }

        public DateTime StartDate
        {
            get { return _book.ValidFrom.Date; }
        }

        /// <summary>
        /// Last day of the booking, within the month of StartDate (the grid shows one month).
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                DateTime end = _book.ValidToDate.Date;
                DateTime lastOfMonth = new DateTime(StartDate.Year, StartDate.Month, DateTime.DaysInMonth(StartDate.Year, StartDate.Month));
                if (end > lastOfMonth || end < StartDate)
                    end = lastOfMonth;
                return end;
            }
        }

        public int SpotsCount
        {
            get { return _book.ID == Guid.Empty ? 0 : Spot.GetSpotNumberOfBookSch(_book.ID); }
        }

        public int PrioritySpots
        {
            get { return _book.ID == Guid.Empty ? 0 : Spot.GetPrioritySpotNumber(_book.ID); }
        }

        public decimal BookValue
        {
            get { return _book.ID == Guid.Empty ? 0 : Spot.GetValueOfBook(_book.ID); }
        }

        public decimal PriorityValue
        {
            get { return _book.ID == Guid.Empty ? 0 : Spot.GetPriorityValueOfBook(_book.ID); }
        }

        public decimal SectionDiscount
        {
            get { return _section == null ? 0 : _section.Discount; }
        }

        public decimal SectionPriorityDiscount
        {
            get { return _section == null ? 0 : _section.PriorityDiscount; }
        }

        /// <summary>
        /// GRP plan mode of the booking form.
        /// </summary>
        public bool IsGRP { get; set; }

        #endregion

        #region Focused cell

        /// <summary>
        /// CUT of the focused row.
        /// </summary>
        public string SubBlockName { get; set; }

        /// <summary>
        /// Date of the focused column (DateTime.MinValue: not a day column).
        /// </summary>
        public DateTime Date { get; set; }

        public void SetRowHandle(int rowHandle)
        {
            _rowHandle = rowHandle;
        }

        /// <summary>
        /// Spots of the focused cell.
        /// </summary>
        public IList<SpotDTO> GetFocusedSpots()
        {
            return GetSpotsOfCell(SubBlockName, Date);
        }

        /// <summary>
        /// The spotIndex-th spot of the focused cell, or null.
        /// </summary>
        public SpotDTO GetFocusedSpot(int spotIndex)
        {
            IList<SpotDTO> spots = GetFocusedSpots();
            if (spotIndex < 0 || spotIndex >= spots.Count)
                return null;
            return spots[spotIndex];
        }

        /// <summary>
        /// Code of the price list of the focused cell's slot.
        /// </summary>
        public string PriceCode()
        {
            SlotDTO slot = GetSlot(SubBlockName, Date);
            if (slot == null || slot.PriceID == Guid.Empty)
                return "";
            PriceDTO price = Price.GetPriceByID(slot.PriceID);
            return price == null ? "" : price.Code;
        }

        /// <summary>
        /// Code of the priority policy of the focused cell's slot.
        /// </summary>
        public string PriorityCode()
        {
            SlotDTO slot = GetSlot(SubBlockName, Date);
            if (slot == null || slot.PriorityPolicyID == Guid.Empty)
                return "";
            PriorityPolicyDTO policy = PriorityPolicy.GetPriorityPolicyByID(slot.PriorityPolicyID);
            return policy == null ? "" : policy.Code;
        }

        #endregion

        #region Cells

        /// <summary>
        /// True when the cell of this data row and grid column (absolute index; the first four
        /// columns are fixed) has a slot of its CUT on that date, inside the booking's period.
        /// </summary>
        public bool CanThisBeBooked(int rowIndex, int colIndex)
        {
            if (rowIndex < 0 || rowIndex >= _subBlocks.Count || colIndex < 4)
                return false;
            DateTime date = StartDate.AddDays(colIndex - 4);
            if (date > EndDate)
                return false;
            return GetSlot(_subBlocks[rowIndex], date) != null;
        }

        /// <summary>
        /// Spots of this booking in the cell: their number (returned) and positions (text shown
        /// in the cell, the number of spots); spotID is the first spot's ID. Returns the status of
        /// the first spot for the cell colour (0 when none).
        /// </summary>
        public int BookedSpots(string subBlock, DateTime date, out string spots, out Guid spotID)
        {
            IList<SpotDTO> list = GetSpotsOfCell(subBlock, date);
            spotID = list.Count > 0 ? list[0].ID : Guid.Empty;
            spots = list.Count > 0 ? list.Count.ToString() : "";
            return list.Count > 0 ? list[0].Status : 0;
        }

        /// <summary>
        /// Remaining seconds of the CUT on that date (its maximum less the durations of all
        /// bookings' spots there); maxDuration is the CUT's maximum.
        /// </summary>
        public int GetRemainingDurationOfSlot(string subBlock, DateTime date, out int maxDuration)
        {
            maxDuration = 0;
            SubBlockDTO sub = FindSubBlock(subBlock);
            if (sub == null)
                return 0;
            maxDuration = sub.MaxDuration;
            return maxDuration - GetUsedDuration(sub, date, false);
        }

        /// <summary>
        /// Remaining share (%) of the CUT's duration on that date that priority spots may still
        /// take.
        /// </summary>
        public double BookedPriority(string subBlock, DateTime date)
        {
            SubBlockDTO sub = FindSubBlock(subBlock);
            if (sub == null || sub.MaxDuration <= 0)
                return 0;
            return 100.0 - (double)GetUsedDuration(sub, date, true) * 100.0 / sub.MaxDuration;
        }

        /// <summary>
        /// Price of a new spot in the focused cell (or of its spotNum-th spot when booked):
        /// netPrice, priorNetPrice, status; returns the section's discount.
        /// </summary>
        public decimal GetPriceOfSpot(out decimal netPrice, out decimal priorNetPrice, int spotNum, out int spotStatus, out decimal priorityDiscount)
        {
            return GetPriceOfSpot(SubBlockName, out netPrice, out priorNetPrice, spotNum, out spotStatus, out priorityDiscount);
        }

        /// <summary>
        /// As above for the CUT subBlock on the focused date.
        /// </summary>
        public decimal GetPriceOfSpot(string subBlock, out decimal netPrice, out decimal priorNetPrice, int spotNum, out int spotStatus, out decimal priorityDiscount)
        {
            netPrice = 0;
            priorNetPrice = 0;
            spotStatus = 0;
            priorityDiscount = SectionPriorityDiscount;
            IList<SpotDTO> spots = GetSpotsOfCell(subBlock, Date);
            if (spotNum >= 0 && spotNum < spots.Count)
            {
                netPrice = spots[spotNum].Amount;
                priorNetPrice = spots[spotNum].PriorityAmount;
                spotStatus = spots[spotNum].Status;
                return SectionDiscount;
            }
            SlotDTO slot = GetSlot(subBlock, Date);
            if (slot != null && _tape != null && slot.PriceID != Guid.Empty)
            {
                new Price(slot.PriceID).GetPriceOfSpot(_tape.ID, ' ', out netPrice, out priorNetPrice, slot.PriorityPolicyID, Date, 0, 0);
            }
            return SectionDiscount;
        }

        /// <summary>
        /// True (with the message) when the focused date is already past, so booking it changes
        /// an aired day.
        /// </summary>
        public bool IsOverBookTime(ref string msg)
        {
            if (Date != DateTime.MinValue && Date.Date < ELVELIAContext.GetToday().Date)
            {
                msg = string.Format("Ngày {0:dd/MM/yyyy} đã qua. Bạn có muốn tiếp tục book không?", Date);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Books a spot in the cell (keys D1 or A), or deletes its spotNum-th spot (Delete). The
        /// amounts come back as saved; bookedValue is the booking's value afterwards.
        /// </summary>
        public bool BookSpot(Keys key, string subBlock, DateTime bookDate, string note, ref decimal amount, ref decimal priorityAmount, out decimal bookedValue, string status, DateTime scheduleTime, int spotNum)
        {
            bookedValue = 0;
            if (_book.ID == Guid.Empty)
                return false;
            if (key == Keys.Delete)
            {
                bool deleted = DeleteSpotCore(subBlock, bookDate, spotNum);
                bookedValue = BookValue;
                return deleted;
            }
            if (key != Keys.D1 && key != Keys.A)
                return false;

            SubBlockDTO sub = FindSubBlock(subBlock);
            SlotDTO slot = sub == null ? null : GetSlot(sub, bookDate);
            if (slot == null)
                return false;
            int duration = _tape == null ? 0 : _tape.Duration;
            if (sub.MaxDuration > 0 && GetUsedDuration(sub, bookDate, false) + duration > sub.MaxDuration)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("CUT {0} ngày {1:dd/MM/yyyy} không còn đủ thời lượng cho băng {2} ({3}s).", subBlock, bookDate, TapeCode, duration),
                    "Hết thời lượng", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Numbered after every spot of the block's CUTs that day, as the arranging window lists them together.
            int ord = 0;
            foreach (SubBlockDTO cut in SubBlock.GetSubBlockByBlockID(sub.BlockID))
                foreach (SlotDTO cutSlot in Slot.GetSlotsBySubBlockID(cut.ID))
                    foreach (SpotDTO other in Spot.GetSpotBySlot(cutSlot.ID))
                        if (other.BookDate.Date == bookDate.Date && other.Ord > ord)
                            ord = other.Ord;
            SpotDTO spot = new SpotDTO();
            spot.ID = Guid.NewGuid();
            spot.BookScheudlerID = _book.ID;
            spot.SlotID = slot.ID;
            spot.BookDate = bookDate.Date;
            spot.Position = ' ';
            spot.Ord = ord + 1;
            spot.Note = note ?? "";
            new Price(slot.PriceID).GetPriceOfSpot(_book.TapeID, spot.Position, out amount, out priorityAmount, slot.PriorityPolicyID, bookDate, 0, 0);
            spot.Amount = amount;
            spot.PriorityAmount = priorityAmount;
            spot.Status = (short)(string.IsNullOrEmpty(status) || !char.IsDigit(status[0]) ? 0 : status[0] - '0');
            spot.ScheduleTime = scheduleTime;
            spot.Pending = false;
            spot.IsBroadcast = false;

            Spot br = new Spot(spot);
            if (!br.Save())
            {
                ShowErrors(br);
                return false;
            }
            BookScheduler.UpdateSpotNum(_book.ID, 1);
            InvalidateRow(subBlock);
            SetSpotNumber(subBlock);
            bookedValue = BookValue;
            return true;
        }

        /// <summary>
        /// Saves the edited values (amounts, note, status, times, policy, priority, GRP, split,
        /// air time) into the spotNum-th spot of the cell; false when the cell has no such spot.
        /// </summary>
        public bool UpdateSpot(SpotDTO values, string subBlock, DateTime date, int spotNum)
        {
            IList<SpotDTO> cell = GetSpotsOfCell(subBlock, date);
            if (spotNum < 0 || spotNum >= cell.Count)
                return false;
            SpotDTO spot = cell[spotNum];
            spot.Amount = values.Amount;
            spot.PriorityAmount = values.PriorityAmount;
            spot.Note = values.Note ?? "";
            spot.Status = values.Status;
            if (values.ScheduleTime != DateTime.MinValue)
                spot.ScheduleTime = values.ScheduleTime;
            spot.Policty = values.Policty;
            spot.Priority = values.Priority;
            spot.GPRP = values.GPRP;
            if (values.CUTSplitID != Guid.Empty)
                spot.CUTSplitID = values.CUTSplitID;
            if (values.AirTime != Guid.Empty)
                spot.AirTime = values.AirTime;
            Spot br = new Spot(spot);
            if (!br.Update())
            {
                ShowErrors(br);
                InvalidateRow(subBlock);
                return false;
            }
            InvalidateRow(subBlock);
            SetSpotNumber(subBlock);
            return true;
        }

        /// <summary>
        /// Deletes the spotIndex-th spot of the cell.
        /// </summary>
        public void DeleteSpot(string subBlock, DateTime date, int spotIndex)
        {
            DeleteSpotCore(subBlock, date, spotIndex);
        }

        /// <summary>
        /// Forgets the spots read for this CUT, so they are read again.
        /// </summary>
        public void InvalidateRow(string subBlock)
        {
            if (subBlock != null)
                _spots.Remove(subBlock);
            _bookSpots = null;
        }

        #endregion

        #region Helpers

        private bool DeleteSpotCore(string subBlock, DateTime date, int spotIndex)
        {
            IList<SpotDTO> cell = GetSpotsOfCell(subBlock, date);
            if (spotIndex < 0 || spotIndex >= cell.Count)
                return false;
            string msg = "";
            bool deleted = Spot.DeleteByID(cell[spotIndex].ID, ref msg);
            if (deleted)
                BookScheduler.UpdateSpotNum(_book.ID, -1);
            InvalidateRow(subBlock);
            SetSpotNumber(subBlock);
            return deleted;
        }

        private void SetSpotNumber(string subBlock)
        {
            int count = GetSpots(subBlock).Count;
            UCBookCtrl.GetSpotNumber = count;
            for (int i = 0; i < _booking.Count; i++)
            {
                if (_booking[i].SubBlockName == subBlock)
                    _booking[i].SpotNumber = count.ToString();
            }
        }

        private static void ShowErrors(Spot br)
        {
            string msg = "";
            foreach (string error in br.ValidationErrors)
                msg += error + "\r\n";
            DevExpress.XtraEditors.XtraMessageBox.Show("Không lưu được spot.\r\n" + msg, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private SubBlockDTO FindSubBlock(string name)
        {
            for (int i = 0; i < _subBlocks.Count; i++)
            {
                if (_subBlocks[i].Name == name)
                    return _subBlocks[i];
            }
            return null;
        }

        private SlotDTO GetSlot(string subBlock, DateTime date)
        {
            SubBlockDTO sub = FindSubBlock(subBlock);
            return sub == null ? null : GetSlot(sub, date);
        }

        /// <summary>
        /// The slot of the CUT on the date's week day (0 Sunday … 6 Saturday) whose period holds
        /// the date; null when none.
        /// </summary>
        private SlotDTO GetSlot(SubBlockDTO sub, DateTime date)
        {
            if (date == DateTime.MinValue)
                return null;
            IList<SlotDTO> slots;
            if (!_slots.TryGetValue(sub.ID, out slots))
            {
                slots = Slot.GetSlotsBySubBlockID(sub.ID);
                _slots[sub.ID] = slots;
            }
            foreach (SlotDTO slot in slots)
            {
                if (slot.WeekDay != (short)date.DayOfWeek)
                    continue;
                if (slot.StartDate != DateTime.MinValue && date.Date < slot.StartDate.Date)
                    continue;
                if (slot.EndDate != DateTime.MinValue && date.Date > slot.EndDate.Date)
                    continue;
                return slot;
            }
            return null;
        }

        /// <summary>
        /// Spots of this booking on the CUT's slots, ordered by date and Ord.
        /// </summary>
        private IList<SpotDTO> GetSpots(string subBlock)
        {
            IList<SpotDTO> list;
            if (subBlock == null)
                return new List<SpotDTO>();
            if (_spots.TryGetValue(subBlock, out list))
                return list;
            List<SpotDTO> result = new List<SpotDTO>();
            SubBlockDTO sub = FindSubBlock(subBlock);
            if (sub != null && _book.ID != Guid.Empty)
            {
                IList<SlotDTO> slots;
                if (!_slots.TryGetValue(sub.ID, out slots))
                {
                    slots = Slot.GetSlotsBySubBlockID(sub.ID);
                    _slots[sub.ID] = slots;
                }
                List<Guid> slotIDs = new List<Guid>();
                foreach (SlotDTO slot in slots)
                    slotIDs.Add(slot.ID);
                foreach (SpotDTO spot in GetBookSpots())
                {
                    if (slotIDs.Contains(spot.SlotID))
                        result.Add(spot);
                }
                result.Sort(delegate(SpotDTO a, SpotDTO b)
                {
                    int c = a.BookDate.CompareTo(b.BookDate);
                    return c != 0 ? c : a.Ord.CompareTo(b.Ord);
                });
            }
            _spots[subBlock] = result;
            return result;
        }

        private IList<SpotDTO> _bookSpots;

        /// <summary>
        /// All spots of the booking; read again after InvalidateRow.
        /// </summary>
        private IList<SpotDTO> GetBookSpots()
        {
            if (_bookSpots == null)
                _bookSpots = Spot.GetSpotsOfBookSch(_book.ID);
            return _bookSpots;
        }

        private IList<SpotDTO> GetSpotsOfCell(string subBlock, DateTime date)
        {
            List<SpotDTO> result = new List<SpotDTO>();
            if (date == DateTime.MinValue)
                return result;
            foreach (SpotDTO spot in GetSpots(subBlock))
            {
                if (spot.BookDate.Date == date.Date)
                    result.Add(spot);
            }
            return result;
        }

        /// <summary>
        /// Seconds taken on the CUT's slot that day by all bookings' spots (priorityOnly: only
        /// spots with a priority position).
        /// </summary>
        private int GetUsedDuration(SubBlockDTO sub, DateTime date, bool priorityOnly)
        {
            SlotDTO slot = GetSlot(sub, date);
            if (slot == null)
                return 0;
            int used = 0;
            Dictionary<Guid, int> durations = new Dictionary<Guid, int>();
            foreach (SpotDTO spot in Spot.GetSpotBySlot(slot.ID))
            {
                if (spot.BookDate.Date != date.Date || spot.Status == 2)
                    continue;
                if (priorityOnly && (spot.Position == ' ' || spot.Position == '\0'))
                    continue;
                int duration;
                if (!durations.TryGetValue(spot.BookScheudlerID, out duration))
                {
                    BookSchedulerDTO book = BookScheduler.GetBookSchByID(spot.BookScheudlerID);
                    TapeDTO tape = book == null ? null : Tape.GetTapeByID(book.TapeID);
                    duration = tape == null ? 0 : tape.Duration;
                    durations[spot.BookScheudlerID] = duration;
                }
                used += duration;
            }
            return used;
        }

        #endregion
    }
}
