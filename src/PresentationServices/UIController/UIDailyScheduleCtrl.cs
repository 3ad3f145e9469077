/*
 * Detail screen controller whose constructor, after the UIDetailCtrl base constructor runs, sets
 * _uCCtrl to a UCManageDailyScheduleCtrl for the daily schedule.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.UIController
{
    #region UIDailyScheduleCtrl

    internal class UIDailyScheduleCtrl : UIDetailCtrl
    {
        public UIDailyScheduleCtrl()
            : base()
        {
            _uCCtrl = new UCManageDailyScheduleCtrl();
        }
    }

    #endregion
}
