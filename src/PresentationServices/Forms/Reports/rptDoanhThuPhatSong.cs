using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Doanh thu phát sóng tổng hợp: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class rptDoanhThuPhatSong : XtraReport
    {
        public string TieuDe = "Doanh thu phát sóng tổng hợp";
    }
}
