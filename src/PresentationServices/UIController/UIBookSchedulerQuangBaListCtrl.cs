/*
 * Wires this booking-scheduler list to UCManageBookSchedulerQuangBaCtrl, with BookSchedulerModel
 * as its object type and BookScheduler.xml as _searchConfigFile.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIBookSchedulerQuangBaListCtrl : UIListCtrl
    {
        public UIBookSchedulerQuangBaListCtrl()
            : base()
        {
            _uCCtrl = new UCManageBookSchedulerQuangBaCtrl();

            ObjType = typeof(BookSchedulerModel);
            _searchConfigFile = "BookScheduler.xml";

        }
    }
}
