/*
 * Declares two selector enums, TVCDisplay with two members and TVCStyle with three. Each starts at
 * zero, so an unset value reads as DailySchedule or QuangCao.
 */
using System.Windows.Forms;
using ELVELIA.Configurations;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.Impls;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using DevExpress.XtraReports.UI;
using ELVELIA.PresentationServices.Forms.UserControls;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public enum TVCDisplay
    {
        DailySchedule,
        TongKetQC
    }
    public enum TVCStyle
    {
        QuangCao,
        ThongTinTongHop,
        Trailer
    }
}
