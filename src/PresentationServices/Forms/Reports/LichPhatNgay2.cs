using System;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Lịch phát ngày: a printed report over the rows its caller hands it as DataSource (plain report over the
    /// XtraReports stand-in; no band layout).
    /// </summary>
    public class LichPhatNgay2 : XtraReport
    {
        public string TieuDe = "Lịch phát ngày";
        public DateTime Date;
    }
}
