/*
 * View model for a sub-block that converts to and from SubBlockDTO and resolves related records
 * through static business-rule lookups. FromDTO rebuilds display strings from stored IDs and
 * numbers: the price and priority-policy codes, the status label and a "HH:mm - HH:mm" broadcast
 * window. It also loads the sub-block's slots and their distinct issue dates. ToDTO reverses this
 * by parsing those strings back, so ToDTO depends on the exact formats FromDTO and the status
 * table produce.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ELVELIA.DataMapper;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class SubBlockModel : ObjectModel
    {
        #region Attribute

        [Description("ID")]
        public System.Guid ID { get; set; }
        [Description("Tên khi in")]
        public string PrintedName { get; set; }
        [Description("Tên")]
        public string Name { get; set; }
        [Description("BlockID")]
        public System.Guid BlockID { get; set; }
        [Description("Thứ tự")]
        public System.Int16 Order { get; set; }
        [Description("T/L tối đa")]
        public System.Int32 MaxDuration { get; set; }
        [Description("Ngày bắt đầu")]
        public System.DateTime StartDate { get; set; }
        [Description("Ngày kết thúc")]
        public System.DateTime EndDate { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }
        [Description("T/g phát sóng")]
        public string BroadcastTime { get; set; }

        [Description("Giá mặc định")]
        public string PriceCode { get; set; }
        public static string DfPrice = "";
        [Description("Giá ưu tiên mặc định")]
        public string PriorityPolicyCode { get; set; }
        public static string DfPriority = "";

        [Description("Mô tả")]
        public string Description { get; set; }

        /// <summary>
        /// Each label starts with its numeric status digit, and the array index equals that digit;
        /// FromDTO indexes by the stored number and ToDTO reads the first character back.
        /// </summary>
        protected static string[] _status = new string[] { "0-Không sử dụng", "1-Sử dụng (không in lịch)", "2-Sử dụng (có in lịch)" };
        public static DateTime DStartDate, DEndDate;

        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        #region Slot

        protected IList<DateTime> _issueDates = new List<DateTime>();
        protected IList<SlotModel> _slots = new List<SlotModel>();

        public IList<SlotModel> GetAllSlots()
        {
            return _slots;
        }

        /// <summary>
        /// Matching uses exact DateTime equality, so a stored issue date with a time part matches
        /// only that same instant.
        /// </summary>
        public IList<SlotModel> GetSlots(DateTime issueDate)
        {
            IList<SlotModel> ret = new List<SlotModel>();
            for (int i = 0; i < _slots.Count; ++i)
            {
                if (_slots[i].IssueDate == issueDate)
                {
                    ret.Add(_slots[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Filters the cached slots by their DayInWeek value, keeping the order in which they were
        /// loaded.
        /// </summary>
        public IList<SlotModel> GetSlotsOfDay(Int16 day)
        {
            IList<SlotModel> ret = new List<SlotModel>();
            for (int i = 0; i < _slots.Count; ++i)
            {
                if (_slots[i].DayInWeek == day)
                {
                    ret.Add(_slots[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Queries the store directly and ignores this instance's own data; a null or empty id
        /// returns an empty list.
        /// </summary>
        public IList<SubBlockModel> GetSubBlockByBlockID(string blockID)
        {
            IList<SubBlockModel> ret = new List<SubBlockModel>();

            if (!String.IsNullOrEmpty(blockID))
            {

                // new Guid throws FormatException if the text is not a valid Guid.
                IList<SubBlockDTO> subBlockList = SubBlock.GetSubBlockByBlockID(new Guid(blockID));
                for (int i = 0; i < subBlockList.Count; i++)
                {
                    // Each DTO goes through Mapper and is cast, so the mapper must yield a
                    // SubBlockModel.
                    ret.Add((SubBlockModel)Mapper.FromDTO(subBlockList[i]));
                }
            }

            return ret;
        }

        /// <summary>
        /// An empty code or an unknown block code both give an empty list rather than an error.
        /// </summary>
        public IList<SubBlockModel> GetSubBlockByBlockCode(string Code)
        {
            IList<SubBlockModel> ret = new List<SubBlockModel>();

            var block = String.IsNullOrEmpty(Code) ? null : Block.GetBlockByCode(Code);
            if (block != null)
            {

                IList<SubBlockDTO> subBlockList = SubBlock.GetSubBlockByBlockID(block.ID);
                for (int i = 0; i < subBlockList.Count; i++)
                {
                    ret.Add((SubBlockModel)Mapper.FromDTO(subBlockList[i]));
                }
            }

            return ret;
        }

        public IList<DateTime> GetIssueDates()
        {
            return _issueDates;
        }
        #endregion

        #endregion
        #region Contructors
        /// <summary>
        /// A new model gets a fresh Guid, a today-to-today date range and the last status label, so
        /// unsaved items start in the printed-schedule state.
        /// </summary>
        public SubBlockModel()
        {
            ID = Guid.NewGuid();
            PrintedName = "";
            Name = "";
            BlockID = Guid.Empty;

            Order = 0;
            // Default maximum duration is 900; the unit is not shown here.
            MaxDuration = 900;

            StartDate = DateTime.Today;
            EndDate = DateTime.Today;
            Status = _status[2];

            BroadcastTime = "";

            PriceCode = "";
            PriorityPolicyCode = "";
            Description = "";
            _slots.Clear();
            _issueDates.Clear();
        }

        #endregion

        /// <summary>
        /// Price and priority policy are looked up by ID, and a missing record leaves the code as
        /// "". A status outside 0 to 2 throws instead of mapping.
        /// </summary>
        public static SubBlockModel FromDTO(SubBlockDTO dto)
        {
            SubBlockModel ret = new SubBlockModel();
            ret.ID = dto.ID;
            ret.PrintedName = dto.PrintedName;
            ret.Name = dto.Name;
            ret.BlockID = dto.BlockID;
            ret.Order = dto.Order;
            ret.MaxDuration = dto.MaxDuration;
            ret.StartDate = dto.StartDate;
            ret.EndDate = dto.EndDate;

            // The "0,0" pattern pads each part to two digits, e.g. 9:05 to 17:30 gives "09:05 -
            // 17:30", the fixed layout ToDTO parses by position.
            ret.BroadcastTime = String.Format("{0:0,0}:{1:0,0} - {2:0,0}:{3:0,0}",
                dto.StartTime.Hour, dto.StartTime.Minute,
                dto.EndTime.Hour, dto.EndTime.Minute);

            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of SubBlock's status");
            }
            ret.Status = _status[dto.Status];

            PriceDTO pdto = Price.GetPriceByID(dto.PriceID);
            if (pdto != null)
            {
                ret.PriceCode = ObjectModel.ToCode(pdto.Code, pdto.Name);
            }

            PriorityPolicyDTO ppdto = PriorityPolicy.GetPriorityPolicyByID(dto.PriorityPolicyID);
            if (ppdto != null)
            {
                ret.PriorityPolicyCode = ObjectModel.ToCode(ppdto.Code, ppdto.Name);
            }

            ret.Description = dto.Description;

            #region Slot
            // Each slot is converted and kept, and its issue date is added only if not already
            // present, so _issueDates holds distinct dates in the order they first appear.
            IList<SlotDTO> allSlotDTOs = Slot.GetSlotsBySubBlockID(dto.ID);
            for (int i = 0; i < allSlotDTOs.Count; i++)
            {
                ret._slots.Add(SlotModel.FromDTO(allSlotDTOs[i]));
                // A linear search; j reaching Count means no earlier slot had this date.
                int j = 0;
                for (; j < ret._issueDates.Count; ++j)
                {
                    if (ret._issueDates[j] == allSlotDTOs[i].IssueDate) break;
                }
                if (j == ret._issueDates.Count)
                {
                    ret._issueDates.Add(allSlotDTOs[i].IssueDate);
                }
            }

            #endregion

            return ret;
        }

        /// <summary>
        /// Names pass through Util.StandardString, while the other strings are copied as they are.
        /// Broadcast time and status are parsed from their display forms, so input not in FromDTO's
        /// format makes Int32.Parse or the indexing throw.
        /// </summary>
        public static SubBlockDTO ToDTO(SubBlockModel model)
        {
            SubBlockDTO ret = new SubBlockDTO();
            ret.ID = model.ID;
            ret.PrintedName = model.PrintedName;
            ret.Name = Util.StandardString(model.Name);
            ret.BlockID = model.BlockID;
            ret.Order = model.Order;
            ret.MaxDuration = model.MaxDuration;
            ret.StartDate = model.StartDate;
            ret.EndDate = model.EndDate;

            // Only the time of day matters here, so both times are placed on the same fixed date.
            DateTime today = DateTimeUtil.FixedDate;
            // Reads hours at offsets 0 and 8 and minutes at 3 and 11; for "09:05 - 17:30" this
            // gives 09, 05, 17 and 30.
            DateTime st = new DateTime(today.Year, today.Month, today.Day, Int32.Parse(model.BroadcastTime.Substring(0, 2)), Int32.Parse(model.BroadcastTime.Substring(3, 2)), 0);
            DateTime en = new DateTime(today.Year, today.Month, today.Day, Int32.Parse(model.BroadcastTime.Substring(8, 2)), Int32.Parse(model.BroadcastTime.Substring(11, 2)), 0);
            ret.StartTime = st;
            ret.EndTime = en;
            // Subtracting '0' from the leading digit gives the index, e.g. "2-..." becomes 2.
            ret.Status = (Int16)(model.Status[0] - '0');

            // If no price matches the code, PriceID keeps the DTO's default value; the priority
            // policy below works the same way.
            PriceDTO priceDTO = Price.GetPriceByCode(ObjectModel.GetCodeFrom(model.PriceCode));
            if (priceDTO != null)
            {
                ret.PriceID = priceDTO.ID;
            }

            PriorityPolicyDTO ppDTO = PriorityPolicy.GetPriorityPolicyByCode(ObjectModel.GetCodeFrom(model.PriorityPolicyCode));
            if (ppDTO != null)
            {
                ret.PriorityPolicyID = ppDTO.ID;
            }

            ret.Description = model.Description;

            return ret;
        }

        #region HCP
        public override Guid GetID()
        {
            return this.ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        /// <summary>
        /// Name serves as the code for this model, so SetCode overwrites the name.
        /// </summary>
        public override string GetCode()
        {
            return this.Name;
        }

        public override void SetCode(string code)
        {
            this.Name = code;
        }

        /// <summary>
        /// Loads from the store on each call, by the current ID, so results reflect whatever is
        /// saved for that sub-block rather than a cached list.
        /// </summary>
        internal IList<CutTimeSlotModel> GetTimes()
        {
            IList<CutTimeSlotDTO> l = CutTimeSlot.GetCutTimeSlotBySubBlockID(ID);
            IList<CutTimeSlotModel> cutTimeSlots = new List<CutTimeSlotModel>();
            for (int i = 0; i < l.Count; i++)
            {
                cutTimeSlots.Add(CutTimeSlotModel.FromDTO(l[i]));
            }
            return cutTimeSlots;
        }
        #endregion
    }
}
