using System;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Phiếu hủy lịch phát sóng: a printed report over the rows its caller hands it as DataSource (plain report over the
    /// XtraReports stand-in; no band layout).
    /// </summary>
    public class PhieuHuyLichPhatSong_CYRAVIK : XtraReport
    {
        public string TieuDe = "Phiếu hủy lịch phát sóng";
    }
}
