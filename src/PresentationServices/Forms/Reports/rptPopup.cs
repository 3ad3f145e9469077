using System;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Lịch quảng bá hằng ngày: a printed report over the rows its caller hands it as DataSource (plain report over the
    /// XtraReports stand-in; no band layout).
    /// </summary>
    public class rptPopup : XtraReport
    {
        public string TieuDe = "Lịch quảng bá hằng ngày";
        /// <summary>Kind of promotional spot printed ("popup").</summary>
        public string Style;
    }
}
