/*
 * Wires the daily-schedule list to UCManageDailyScheduleCtrl, with DailyScheduleModel as its
 * object type and DailySchedule.xml as _searchConfigFile.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIDailyScheduleListCtrl : UIListCtrl
    {
        public UIDailyScheduleListCtrl()
            : base()
        {
            _uCCtrl = new UCManageDailyScheduleCtrl();

            ObjType = typeof(DailyScheduleModel);
            _searchConfigFile = "DailySchedule.xml";

        }
    }
}
