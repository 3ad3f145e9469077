/*
 * View model for one channel's broadcast schedule on a date, converted to and from
 * DailyScheduleDTO. The channel is shown as a code-and-name string: FromDTO looks it up by ID and
 * ToDTO by the extracted code. The status is a display string whose leading digit is its index in
 * a fixed array. VNDay is computed from Date only in the constructor and in FromDTO, so setting
 * Date later does not update it.
 */
using System;
using System.ComponentModel;

using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

using ELVELIA.DataMapper;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class DailyScheduleModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Kênh")]
        public string ChanelCode { get; set; }

        [Description("Ngày phát sóng")]
        public DateTime Date { get; set; }

        [Description("Thứ")]
        public string VNDay { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Ghi chú")]
        public string Description { get; set; }


        /// <summary>
        /// Entry order defines the stored numbers: the entry at index i begins with digit i, which
        /// ToDTO reads back. For example, "3-Đang sắp lịch" is saved as 3.
        /// </summary>
        protected static string[] _statusDictionary = new string[] { "0-Chưa sắp lịch", "1-Đã sắp lịch", "2-Đã phát sóng", "3-Đang sắp lịch" };
        public static string[] GetStatusDictionary()
        {
            return _statusDictionary;
        }

        /// <summary>
        /// A new schedule defaults to today's date, that date's weekday text, and status 0.
        /// </summary>
        public DailyScheduleModel()
        {
            ID = Guid.NewGuid();
            ChanelCode = "";
            Date = DateTime.Today;
            VNDay = DateTimeUtil.GetVNDay(Date);
            Status = _statusDictionary[0];
            Description = "";
        }

        public static DailyScheduleModel FromDTO(DailyScheduleDTO dto)
        {
            DailyScheduleModel model = new DailyScheduleModel();
            
            model.ID = dto.ID;

            ChanelDTO chanel = Chanel.GetChanelByID(dto.ChanelID);
            if (chanel != null)
            {
                model.ChanelCode = ToCode(chanel.Code, chanel.Name);
            }

            model.Date = dto.Date;
            model.VNDay = DateTimeUtil.GetVNDay(model.Date);

            // Checking the range first means an unknown stored status fails with a descriptive
            // message instead of an index error; valid values are 0 to 3.
            if (dto.Status < 0 || dto.Status >= _statusDictionary.Length)
                throw new Exception("Can't find correct value of DailySchedule's Status");
            model.Status = _statusDictionary[dto.Status];
            
            model.Description = dto.Description;
            
            return model;
        }

        public static DailyScheduleDTO ToDTO(DailyScheduleModel model)
        {
            DailyScheduleDTO dto = new DailyScheduleDTO();

            dto.ID = model.ID;

            // If no channel matches the extracted code, ChanelID keeps the DTO's default.
            ChanelDTO chanel = Chanel.GetChanelByCode(GetCodeFrom(model.ChanelCode));
            if (chanel != null)
            {
                dto.ChanelID = chanel.ID;
            }

            dto.Date = model.Date;

            // Only the first character is read, and an empty Status throws here.
            dto.Status = (short)(model.Status[0] - '0');
            
            dto.Description = model.Description;

            return dto;
        }

        #region ObjectModel Members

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
            throw new NotImplementedException();
        }

        public override void SetCode(string code)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
