using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Chứng nhận phát sóng (broadcast certificate): a printed report over the rows its caller
    /// hands it as DataSource (plain report over the XtraReports stand-in; no band layout).
    /// LOAICNPS is the certificate kind (rptDetailPlanBooking_synoza.LOAICNPS_THUONG / _TGT),
    /// CUTNO the CUT numbers printed with it.
    /// </summary>
    public class rptCNPS : XtraReport
    {
        public string TieuDe = "Chứng nhận phát sóng";
        public int LOAICNPS;
        public List<int> CUTNO;
    }
}
