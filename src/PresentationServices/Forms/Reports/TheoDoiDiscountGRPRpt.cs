using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Bảng theo dõi discount GRP: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class TheoDoiDiscountGRPRpt : XtraReport
    {
        public string TieuDe = "Bảng theo dõi discount GRP";
    }
}
