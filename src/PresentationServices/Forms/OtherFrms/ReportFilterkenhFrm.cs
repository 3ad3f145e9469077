using System;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ReportController;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// The channel ("kênh") variant of ReportFilterFrm: the filter values that
    /// GridDataRpt.Execute(ReportFilterkenhFrm, DataSet) prints in the report header.
    /// </summary>
    public partial class ReportFilterkenhFrm : Form
    {
        public ReportFilterkenhFrm()
        {
            Text = "Báo cáo theo kênh";
        }

        public ReportName CurrentReport { get; set; }
        public string Contract { get; set; }
        public string ContractSection { get; set; }
        public string BookSchedule { get; set; }
        public string Product { get; set; }
        public string Tape { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string FromBlock { get; set; }
        public string ToBlock { get; set; }
    }
}
