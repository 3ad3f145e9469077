using System;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Lịch phát sóng ngày - Đài: a printed report over the rows its caller hands it as DataSource (plain report over the
    /// XtraReports stand-in; no band layout).
    /// </summary>
    public class lichngaysctv15 : XtraReport
    {
        public string TieuDe = "Lịch phát sóng ngày - Đài";
        public DateTime ngay;
    }
}
