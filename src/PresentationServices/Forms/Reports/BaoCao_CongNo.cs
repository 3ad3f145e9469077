using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Báo cáo công nợ: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class BaoCao_CongNo : XtraReport
    {
        public string TieuDe = "Báo cáo công nợ";
    }
}
