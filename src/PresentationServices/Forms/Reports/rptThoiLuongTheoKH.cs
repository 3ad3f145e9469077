using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Báo cáo thời lượng theo khách hàng: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class rptThoiLuongTheoKH : XtraReport
    {
        public string TieuDe = "Báo cáo thời lượng theo khách hàng";
    }
}
