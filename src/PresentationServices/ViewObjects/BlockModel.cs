/*
 * Holds one block for display and editing, and converts it to and from the BlockDTO used by the
 * data layer. FromDTO turns the DTO's foreign-key IDs into display codes by looking up the day
 * session, block group, price, priority policy and channel. ToDTO reverses this by looking the
 * same entities up by code. Status is a short index on the DTO and a label from the shared _status
 * array on the model, and the label's leading digit carries the index back. Sub-blocks and names
 * are not loaded by the conversions; GetSubBlocks and GetBlockNames read them on demand by the
 * current ID.
 */
using System;
using System.Collections.Generic;
using ELVELIA.DataMapper;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Description of BlockModel.
    /// </summary>
    public class BlockModel : ObjectModel
    {
        /// <summary>
        /// Filled only by GetSubBlocks, which reuses this same list object on every call.
        /// </summary>
        protected IList<SubBlockModel> _subBlocks = new List<SubBlockModel>();
        private IList<BlockNamesModel> _names = new List<BlockNamesModel>();
        #region Properties

        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Mã")]
        public String Code { get; set; }
        [Description("Tên")]
        public String Name { get; set; }
        [Description("Buổi")]
        public String DaySessionCode { get; set; }
        [Description("Thời gian buổi")]
        public String DaySessionTime { get; set; }
        [Description("Nhóm block")]
        public String BlockGroupCode { get; set; }
        [Description("Giá ưu tiên")]
        public String PriorityPolicyCode { get; set; }
        [Description("Giá mặc định")]
        public String PriceCode { get; set; }
        [Description("T/L tối đa")]
        public int MaxBookDuration { get; set; }
        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }
        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }
        [Description("Trạng thái")]
        public String Status { get; set; }
        [Description("Discount")]
        public short Discount { get; set; }
        [Description("Mô tả")]
        public String Description { get; set; }
        [Description("Block vàng")]
        public bool IsGolden { get; set; }
        [Description("Kênh")]
        public String ChanelCode { get; set; }
        #endregion

        #region methods      

        /// <summary>
        /// Refills the instance list with the sub-blocks read for the current ID and returns that
        /// same list.
        /// </summary>
        public IList<SubBlockModel> GetSubBlocks()
        {
            // The lookup is keyed by the current ID, so call this after ID holds a stored key, for
            // example after FromDTO; a model fresh from the constructor has a new random ID.
            IList<SubBlockDTO> dtos = SubBlock.GetSubBlockByBlockID(ID);
            // Clearing instead of replacing means any list returned by an earlier call is this
            // same object and sees the new contents.
            _subBlocks.Clear();
            for (int i = 0; i < dtos.Count; i++)
            {
                _subBlocks.Add(SubBlockModel.FromDTO(dtos[i]));
            }

            return _subBlocks;
        }

        /// <summary>
        /// Refills the instance list with the names read for the current ID and returns that same list.
        /// </summary>
        internal IList<BlockNamesModel> GetBlockNames()
        {
            // Same refill pattern as GetSubBlocks, keyed by ID and converted one by one through
            // BlockNamesModel.FromDTO.
            IList<BlockNamesDTO> dtos = BlockNames.GetBlockNamesByBlockID(ID);
            _names.Clear();
            for (int i = 0; i < dtos.Count; i++)
            {
                _names.Add(BlockNamesModel.FromDTO(dtos[i]));
            }

            return _names;
        }

        /// <summary>
        /// Create a new BlockModel
        /// </summary>
        public BlockModel()
        {
            // A fresh Guid gives an unsaved model its own key; FromDTO overwrites it with the
            // stored one.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            DaySessionCode = "";
            DaySessionTime = "";
            BlockGroupCode = "";
            PriorityPolicyCode = "";
            PriceCode = "";
            MaxBookDuration = 0;
            ValidFrom = DateTime.Today;
            // The default validity runs from today to the same day one year later.
            ValidTo = DateTime.Today.AddYears(1);
            // The default status is the label at index 2; static field initializers have run
            // before any instance is constructed, so the array is ready here.
            Status = _status[2];
            Discount = 0;
            Description = "";
            // ChanelCode is never assigned in the constructor, so it stays null until FromDTO
            // finds a channel or a caller sets it.
            IsGolden = false;
            _subBlocks.Clear();
        }

        public static BlockModel FromDTO(BlockDTO dto)
        {
            BlockModel model = new BlockModel();

            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            // A missing channel is tolerated, and ChanelCode then keeps its null default.
            ChanelDTO chanel = Chanel.GetChanelByID(dto.ChanelID);
            if (chanel != null)
            {
                model.ChanelCode = chanel.Code;
            }
            DaySessionDTO day = DaySession.GetDaySessionByID(dto.DaySessionID);
            if (day != null)
            {
                // Display codes are built by ToCode from code and name, and ToDTO passes them
                // through GetCodeFrom before each lookup by code.
                model.DaySessionCode = ToCode(day.Code, day.Name);
                // Hours and minutes are formatted separately and joined; a start time of 19:05
                // gives "19" + ":" + "05" = "19:05".
                model.DaySessionTime = String.Format("{0:HH}", day.StartTime) + ":" + String.Format("{0:mm}", day.StartTime);
            }
            else
            {
                // Day session and block group are required, so their absence aborts the
                // conversion; price and priority policy below fall back to an empty code instead.
                throw new Exception("DaySession can't be null in a specific Block");
            }

            BlockGroupDTO blgr = BlockGroup.GetBlockGroupByID(dto.BlockGroupID);
            if (blgr != null)
            {
                model.BlockGroupCode = ToCode(blgr.Code, blgr.Name);
            }
            else
            {
                throw new Exception("BlockGroup can't be null in a specific Block");
            }

            PriceDTO price = Price.GetPriceByID(dto.PriceID);
            if (price != null)
            {
                model.PriceCode = ToCode(price.Code, price.Name);
            }
            else
            {
                model.PriceCode = "";
            }

            PriorityPolicyDTO prip = PriorityPolicy.GetPriorityByID(dto.PriorityPolicyID);
            if (prip != null)
            {
                model.PriorityPolicyCode = ToCode(prip.Code, prip.Name);
            }
            else
            {
                model.PriorityPolicyCode = "";
            }

            model.MaxBookDuration = dto.MaxBookDuration;
            model.ValidFrom = dto.ValidFrom;
            model.ValidTo = dto.ValidTo;

            // The index is checked before use: with three labels, a status of 3 or -1 throws here
            // rather than indexing out of range.
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of BlockMode's status");
            }
            model.Status = _status[(int)dto.Status];

            model.Discount = dto.Discount;

            model.Description = dto.Description;
            model.IsGolden = dto.IsGolden;

            return model;
        }

        public static BlockDTO ToDTO(BlockModel model)
        {
            BlockDTO dto = new BlockDTO();

            dto.ID = model.ID;
            // Only Code goes through Util.StandardString; Name and Description are copied as they
            // are.
            dto.Code = ELVELIA.UTIL.Util.StandardString(model.Code);
            dto.Name = model.Name;
            DaySessionDTO day = DaySession.GetDaySessionByCode(GetCodeFrom(model.DaySessionCode));
            if (day != null)
            {
                dto.DaySessionID = day.ID;
            }
            else
            {
                // Codes that resolve to nothing become Guid.Empty rather than failing, unlike
                // FromDTO, which throws for a missing day session or block group.
                dto.DaySessionID = Guid.Empty;
            }
            BlockGroupDTO blgr = BlockGroup.GetBlockGroupByCode(GetCodeFrom(model.BlockGroupCode));
            if (blgr != null)
            {
                dto.BlockGroupID = blgr.ID;
            }
            else
            {
                dto.BlockGroupID = Guid.Empty;
            }

            PriceDTO price = Price.GetPriceByCode(GetCodeFrom(model.PriceCode));
            if (price != null)
            {
                dto.PriceID = price.ID;
            }
            else
            {
                dto.PriceID = Guid.Empty;
            }

            PriorityPolicyDTO prip = PriorityPolicy.GetPriorityPolicyByCode(GetCodeFrom(model.PriorityPolicyCode));
            if (prip != null)
            {
                dto.PriorityPolicyID = prip.ID;
            }
            else
            {
                dto.PriorityPolicyID = Guid.Empty;
            }
            
            // A channel that is not found leaves ChanelID at BlockDTO's initial value instead of
            // setting Guid.Empty.
            ChanelDTO chanel = Chanel.GetChanelByCode(GetCodeFrom(model.ChanelCode));
            if (chanel != null)
            {
                dto.ChanelID = chanel.ID;
            }
            dto.MaxBookDuration = model.MaxBookDuration;
            dto.ValidFrom = model.ValidFrom;
            dto.ValidTo = model.ValidTo;
            // The index is taken from the label's first character; "2-..." gives '2' - '0' = 2.
            // Status must be non-empty and start with one digit, which every _status entry does.
            dto.Status = (short)(model.Status[0] - '0');
            dto.Discount = model.Discount;
            dto.Description = model.Description;
            dto.IsGolden = model.IsGolden;

            return dto;
        }

        /// <summary>
        /// These four overrides give the ObjectModel base access to ID and Code through its
        /// overridable members.
        /// </summary>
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

        #endregion

        #region Data
        /// <summary>
        /// Status Dictionary
        /// </summary>
        protected static string[] _status = {
                                              "0-Không sử dụng",
                                              "1-Sử dụng (không in lịch)",
                                              "2-Sử dụng (có in lịch)"
                                          };



        /// <summary>
        /// Returns the shared array itself, not a copy, so writes into it change the labels that
        /// the constructor, FromDTO and ToDTO use.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }
        #endregion
    }
}
