using System;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms
{
    /// <summary>
    /// Biên bản tổng hợp doanh thu: a printed report over the rows its caller hands it as DataSource
    /// (plain report over the XtraReports stand-in; no band layout), headed by the customer's data.
    /// </summary>
    public class bienbantonghopdanhthu : XtraReport
    {
        public string TieuDe = "Biên bản tổng hợp doanh thu";
        public DateTime dtime;
        public int giamgia;
        public decimal _tongtien;
        public string tencongty;
        public string sohopdong;
        public string diachi;
        public string daidien;
        public string chucvu;
    }
}
