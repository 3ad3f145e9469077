using System;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// The advertising reports of CNPSFiltersFrm (airtime reconciliation, TVC summary, handover and
    /// acceptance sheets, airtime/debt summary, revenue by channel or programme): a printed report over
    /// the rows its caller hands it as DataSource (plain report over the XtraReports stand-in; no band
    /// layout), headed by TieuDe and the month.
    /// </summary>
    public class rptBaoCaoQuangCao : XtraReport
    {
        public string TieuDe = "Báo cáo quảng cáo";
        public DateTime Thang;
    }
}
