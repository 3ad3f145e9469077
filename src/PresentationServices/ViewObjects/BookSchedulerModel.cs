/*
 * Converts a booking record between BookSchedulerDTO and the editable screen object. FromDTO keeps
 * the record's IDs in protected fields and shows the matching codes. ToDTO starts from those kept
 * IDs; for channel, contract, contract section, tape and job code it looks up the typed code and
 * uses the found ID instead. Status is a number in the DTO and an entry of _status on screen.
 * Customer and product are carried as text only, and the user and GRP IDs pass through unchanged.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a booking schedule (lịch book). Tape, channel, contract, section, job code,
    /// product, customer and user are shown by the plain codes the booking record carries (the
    /// list forms pass them on as codes, e.g. to CNPSFiltersFrm); their IDs are kept from the
    /// record and replaced by the ID of the tape, channel, contract or section whose code is
    /// typed, where one is found.
    /// </summary>
    public class BookSchedulerModel : ObjectModel
    {
        /// <summary>
        /// The leading digit of each entry is its index and the stored value.
        /// </summary>
        protected static string[] _status = { "0-Không hiệu lực", "1-Hiệu lực" };

        /// <summary>
        /// These IDs are read by FromDTO and written back by ToDTO. On a model built by the
        /// constructor they are Guid.Empty, so a code that finds nothing on a new booking leaves
        /// Guid.Empty.
        /// </summary>
        protected Guid _tapeID = Guid.Empty;
        protected Guid _chanelID = Guid.Empty;
        protected Guid _contractID = Guid.Empty;
        protected Guid _contractSectionID = Guid.Empty;
        protected Guid _jobCodeID = Guid.Empty;
        protected Guid _userID = Guid.Empty;
        /// <summary>
        /// _grpID has no screen property; it only survives the DTO round trip through this field.
        /// </summary>
        protected Guid _grpID = Guid.Empty;

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Kênh")]
        public string ChanelCode { get; set; }

        [Description("Hợp đồng")]
        public string ContractCode { get; set; }

        [Description("Điều khoản")]
        public string ContractSectionCode { get; set; }

        [Description("Khách hàng")]
        public string CustomerCode { get; set; }

        [Description("Băng")]
        public string TapeCode { get; set; }

        [Description("Thời lượng")]
        public int TapeDuration { get; set; }

        [Description("Sản phẩm")]
        public string ProductCode { get; set; }

        [Description("Job code")]
        public string JobCodeCode { get; set; }

        [Description("Ngày đăng ký")]
        public DateTime RegisterDate { get; set; }

        [Description("Từ ngày")]
        public DateTime ValidFrom { get; set; }

        [Description("Đến ngày")]
        public DateTime ValidToDate { get; set; }

        [Description("GRP")]
        public int GPRP { get; set; }

        [Description("Số spot")]
        public int SpotCount { get; set; }

        [Description("Số book")]
        public decimal BookNumber { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Đã điều chỉnh")]
        public bool Adjusted { get; set; }

        [Description("Đã in CNPS")]
        public bool PrintedCNPS { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        [Description("Người tạo")]
        public string UserCode { get; set; }

        [Description("Ngày tạo")]
        public DateTime CreateTime { get; set; }

        [Description("Ngày sửa")]
        public DateTime ModifiedTime { get; set; }

        /// <summary>
        /// Returns the shared static array itself, the same instance the constructor and FromDTO
        /// index into. Its order therefore fixes the stored values.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public BookSchedulerModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            ChanelCode = "";
            ContractCode = "";
            ContractSectionCode = "";
            CustomerCode = "";
            TapeCode = "";
            TapeDuration = 0;
            ProductCode = "";
            JobCodeCode = "";
            RegisterDate = DateTime.Today;
            ValidFrom = DateTime.Today;
            ValidToDate = DateTime.Today;
            GPRP = 0;
            SpotCount = 0;
            BookNumber = 0;
            // New bookings start as "1-Hiệu lực", which ToDTO stores as 1.
            Status = _status[1];
            Adjusted = false;
            PrintedCNPS = false;
            Note = "";
            UserCode = "";
            // Both timestamps start at the current local time, and FromDTO replaces them with the
            // stored ones.
            CreateTime = DateTime.Now;
            ModifiedTime = DateTime.Now;
        }

        /// <summary>
        /// A stored status outside the dictionary is shown as its number, so that a list of
        /// bookings still opens.
        /// </summary>
        public static BookSchedulerModel FromDTO(BookSchedulerDTO dto)
        {
            // Each ID is stored in its protected field alongside the code it is shown by, so ToDTO
            // can fall back to it.
            BookSchedulerModel model = new BookSchedulerModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model._chanelID = dto.ChanelID;
            model.ChanelCode = dto.ChanelCode;
            model._contractID = dto.ContractID;
            model.ContractCode = dto.ContractCode;
            model._contractSectionID = dto.ContractSectionID;
            model.ContractSectionCode = dto.ContractSectionCode;
            model.CustomerCode = dto.CustomerCode;
            model._tapeID = dto.TapeID;
            model.TapeCode = dto.TapeCode;
            model.TapeDuration = dto.TapeDuration;
            model.ProductCode = dto.ProductCode;
            model._jobCodeID = dto.JobCodeID;
            model.JobCodeCode = dto.JobCodeCode;
            model.RegisterDate = dto.RegisterDate;
            model.ValidFrom = dto.ValidFrom;
            model.ValidToDate = dto.ValidToDate;
            model.GPRP = dto.GPRP;
            model.SpotCount = dto.SpotCount;
            model.BookNumber = dto.BookNumber;
            // For example, stored 0 shows "0-Không hiệu lực" and stored 1 shows "1-Hiệu lực".
            if (dto.Status >= 0 && dto.Status < _status.Length)
            {
                model.Status = _status[dto.Status];
            }
            else
            {
                model.Status = dto.Status.ToString();
            }
            model.Adjusted = dto.Adjusted;
            model.PrintedCNPS = dto.PrintedCNPS;
            model.Note = dto.Note;
            model._userID = dto.UserID;
            model.UserCode = dto.UserCode;
            model.CreateTime = dto.CreateTime;
            model.ModifiedTime = dto.ModifiedTime;
            model._grpID = dto.GRPID;
            return model;
        }

        /// <summary>
        /// Makes up to five code lookups per conversion: four always, plus the job code lookup when
        /// JobCodeCode is not empty.
        /// </summary>
        public static BookSchedulerDTO ToDTO(BookSchedulerModel model)
        {
            BookSchedulerDTO dto = new BookSchedulerDTO();
            dto.ID = model.ID;
            // Only the code goes through Util.StandardString; the name and the other texts are
            // passed on as typed.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            // The kept ID is set first, so if the typed code finds no channel, the record keeps
            // the channel FromDTO read.
            dto.ChanelID = model._chanelID;
            // GetCodeFrom is applied to the typed text before the lookup, the same helper used for
            // contract, section, tape and job code.
            ChanelDTO chanel = Chanel.GetChanelByCode(GetCodeFrom(model.ChanelCode));
            if (chanel != null)
            {
                dto.ChanelID = chanel.ID;
            }
            dto.ChanelCode = model.ChanelCode;
            // Same pattern as the channel: the kept contract ID is replaced only when a contract
            // with the typed code is found.
            dto.ContractID = model._contractID;
            ContractDTO contract = Contract.GetContractByCode(GetCodeFrom(model.ContractCode));
            if (contract != null)
            {
                dto.ContractID = contract.ID;
            }
            dto.ContractCode = model.ContractCode;
            dto.ContractSectionID = model._contractSectionID;
            ContractSectionDTO section = ContractSection.GetContractSectionByCode(GetCodeFrom(model.ContractSectionCode));
            if (section != null)
            {
                dto.ContractSectionID = section.ID;
            }
            dto.ContractSectionCode = model.ContractSectionCode;
            // Customer and product are written as codes only, with no lookup.
            dto.CustomerCode = model.CustomerCode;
            // The tape ID follows the same fallback. TapeDuration is copied as entered, not read
            // from the found tape.
            dto.TapeID = model._tapeID;
            TapeDTO tape = Tape.GetTapeByCode(GetCodeFrom(model.TapeCode));
            if (tape != null)
            {
                dto.TapeID = tape.ID;
            }
            dto.TapeCode = model.TapeCode;
            dto.TapeDuration = model.TapeDuration;
            dto.ProductCode = model.ProductCode;
            dto.JobCodeID = model._jobCodeID;
            // Unlike the other lookups, this one is skipped for an empty code, leaving the job
            // code ID kept from the record.
            JobCodeDTO jobCode = string.IsNullOrEmpty(model.JobCodeCode) ? null : JobCode.GetJobCodeByCode(GetCodeFrom(model.JobCodeCode));
            if (jobCode != null)
            {
                dto.JobCodeID = jobCode.ID;
            }
            dto.JobCodeCode = model.JobCodeCode;
            dto.RegisterDate = model.RegisterDate;
            dto.ValidFrom = model.ValidFrom;
            dto.ValidToDate = model.ValidToDate;
            dto.GPRP = model.GPRP;
            dto.SpotCount = model.SpotCount;
            dto.BookNumber = model.BookNumber;
            // The first character of the status text is turned into its digit: "1-Hiệu lực" gives
            // '1' - '0' = 1.
            dto.Status = (short)(model.Status[0] - '0');
            dto.Adjusted = model.Adjusted;
            dto.PrintedCNPS = model.PrintedCNPS;
            dto.Note = model.Note;
            // The user ID is copied back as read, with no lookup from UserCode; the GRP ID below
            // is handled the same way.
            dto.UserID = model._userID;
            dto.UserCode = model.UserCode;
            dto.CreateTime = model.CreateTime;
            dto.ModifiedTime = model.ModifiedTime;
            dto.GRPID = model._grpID;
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
        /// The booking's own Code serves as the object code for the ObjectModel base.
        /// </summary>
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
