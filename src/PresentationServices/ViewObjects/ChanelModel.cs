/*
 * View model for a channel, converting between ChanelDTO and the editable fields shown in the UI.
 * Status is shown as a "digit-label" string from _status and stored as its leading digit; FromDTO
 * rejects codes outside the table before indexing. The two lock-day fields are copied across under
 * different DTO names, and ToDTO maps them back in the same pairing so a round trip keeps both
 * values.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class ChanelModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Mô tả")]
        public string Descripton { get; set; }

        [Description("LockDaysAfter")]
        public short LockDaysAfter { get; set; }

		[Description("LockDaysBefore")]
		public short LockDaysBefore { get; set; }

        /// <summary>
        /// Index equals leading digit, which FromDTO and ToDTO rely on.
        /// </summary>
        protected static string[] _status = new string[] { "0-Không sử dụng", "1-Đang sử dụng" };
        protected static string[] _lockSpot = new string[] { "Trước ngày hiện tại", "Sau ngày hiện tại" };

        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public ChanelModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            // New channels start with status code 1, the second table entry.
            Status = _status[1];
            Descripton = "";
            LockDaysAfter = 0;
			LockDaysBefore = 0;
		}

        public static ChanelModel FromDTO(ChanelDTO chanelDTO)
        {
            ChanelModel model = new ChanelModel();
            model.ID = chanelDTO.ID;
            model.Code = chanelDTO.Code;
            model.Name = chanelDTO.Name;
            if (chanelDTO.Status < 0 || chanelDTO.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of chanel's status");
            }
            model.Status = _status[chanelDTO.Status];
            model.Descripton = chanelDTO.Description;
            // LockDaysAfter comes from LockSpot and LockDaysBefore from LockDays; ToDTO reverses
            // the same pairing.
            model.LockDaysAfter = chanelDTO.LockSpot;
			model.LockDaysBefore = chanelDTO.LockDays;
            return model;
        }

        public static ChanelDTO ToDTO(ChanelModel chanelModel)
        {
            // Status code is the first character minus '0', e.g. a status starting "1-" gives 1;
            // Code is passed through Util.StandardString.
            return new ChanelDTO
            {
                ID = chanelModel.ID,
                Code = Util.StandardString(chanelModel.Code),
                Name = chanelModel.Name,
                Status = (short)(chanelModel.Status[0] - '0'),
                Description = chanelModel.Descripton,
                LockSpot = chanelModel.LockDaysAfter,
				LockDays = chanelModel.LockDaysBefore
			};
        }

        public override Guid GetID() { return ID; }

        public override void SetID(Guid id) { ID = id; }

        public override string GetCode() { return Code; }

        public override void SetCode(string code) { Code = code; }
    }
}
