/*
 * Gives UIDetailCtrl's load and save logic a cut-time-slot use-case controller, which the
 * constructor sets.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.UIController
{
    class UICutTimeSlotCtrl : UIDetailCtrl
    {
        public UICutTimeSlotCtrl()
        {
            _uCCtrl = new UCManageCutTimeSlotCtrl();
        }
    }
}
