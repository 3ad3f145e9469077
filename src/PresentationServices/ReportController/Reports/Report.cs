/*
 * Declares an internal Report class that has no fields, properties or methods.
 */
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.BusinessServices.UCController;
using DevExpress.XtraReports.UI;

namespace ELVELIA.PresentationServices.ReportController.Reports
{
    class Report
    {
    }
}
