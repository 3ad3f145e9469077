using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Phiếu đăng ký quảng cáo: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class rptPhieuDangKyQuangCao : XtraReport
    {
        public string TieuDe = "Phiếu đăng ký quảng cáo";
    }
}
