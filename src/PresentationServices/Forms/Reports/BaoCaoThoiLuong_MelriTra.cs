using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Bảng theo dõi thời lượng phát sóng: a printed report over the rows its caller hands it as DataSource (plain report
    /// over the XtraReports stand-in; no band layout).
    /// </summary>
    public class BaoCaoThoiLuong_MelriTra : XtraReport
    {
        public string TieuDe = "Bảng theo dõi thời lượng phát sóng";
    }
}
