using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Chứng nhận GRP (layout of the licensed channel): a printed report over the rows its caller hands it as
    /// DataSource (plain report over the XtraReports stand-in; no band layout). LOAICNPS is the
    /// certificate kind (rptDetailPlanBooking_synoza.LOAICNPS_THUONG / _TGT), CUTNO the rows of each tape.
    /// </summary>
    public class rptGRP_synoza : XtraReport
    {
        public string TieuDe = "Chứng nhận GRP";
        public int LOAICNPS;
        public List<int> CUTNO;
    }
}
