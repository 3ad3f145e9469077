using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Bảng kê bán GRP: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class BangKeBanGRP_CYRAVIK : XtraReport
    {
        public string TieuDe = "Bảng kê bán GRP";
    }
}
