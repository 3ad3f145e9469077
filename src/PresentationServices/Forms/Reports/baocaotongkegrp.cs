using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Báo cáo tổng kết GRP theo tuần: a printed report over the rows its caller hands it as
    /// DataSource (plain report over the XtraReports stand-in; no band layout). stuan/etuan are
    /// the first and last day of each of the five weeks, time the month reported.
    /// </summary>
    public class baocaotongkegrp : XtraReport
    {
        public string TieuDe = "Báo cáo tổng kết GRP theo tuần";
        public List<int> stuan;
        public List<int> etuan;
        public DateTime time;
    }
}
