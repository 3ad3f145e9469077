using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Phụ lục GRP: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class PhulucGRP : XtraReport
    {
        public string TieuDe = "Phụ lục GRP";
    }
}
