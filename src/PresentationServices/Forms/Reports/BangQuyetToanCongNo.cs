using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Bảng quyết toán công nợ: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class BangQuyetToanCongNo : XtraReport
    {
        public string TieuDe = "Bảng quyết toán công nợ";
    }
}
