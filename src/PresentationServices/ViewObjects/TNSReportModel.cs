using System;
using System.ComponentModel;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// One line of a TNS monitoring report (báo cáo thực phát TNS) read from Excel by MappingFrm
    /// or by UCEventLogCtrl.GetReport, compared with the daily schedule by campaign. Not an
    /// ObjectModel: it has no record of its own.
    /// </summary>
    public class TNSReportModel
    {
        [Description("Kênh")]
        public string TV { get; set; }

        [Description("Chiến dịch")]
        public string Campaign { get; set; }

        [Description("Nhãn hiệu")]
        public string BrandName { get; set; }

        [Description("Mã QC")]
        public string AdCode { get; set; }

        [Description("Thời lượng")]
        public int Dur { get; set; }

        [Description("Giờ phát")]
        public string StartTime { get; set; }

        [Description("Tên TVC")]
        public string TVCName { get; set; }

        [Description("PIB")]
        public string PIB { get; set; }

        public TNSReportModel()
        {
            TV = "";
            Campaign = "";
            BrandName = "";
            AdCode = "";
            Dur = 0;
            StartTime = "";
            TVCName = "";
            PIB = "";
        }
    }
}
