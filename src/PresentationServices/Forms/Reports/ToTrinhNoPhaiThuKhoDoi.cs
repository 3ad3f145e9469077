using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Tờ trình nợ phải thu khó đòi: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class ToTrinhNoPhaiThuKhoDoi : XtraReport
    {
        public string TieuDe = "Tờ trình nợ phải thu khó đòi";
    }
}
