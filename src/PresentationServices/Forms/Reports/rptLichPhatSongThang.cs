using System;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Lịch phát sóng tháng: a printed report over the rows its caller hands it as DataSource (plain report over the
    /// XtraReports stand-in; no band layout).
    /// </summary>
    public class rptLichPhatSongThang : XtraReport
    {
        public string TieuDe = "Lịch phát sóng tháng";
        public DateTime Thang;
    }
}
