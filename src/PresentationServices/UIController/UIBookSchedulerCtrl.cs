using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Header of a booking (lịch book) in BookSchedulerFrm; its spot grid uses UIBookingCtrl.
    /// </summary>
    class UIBookSchedulerCtrl : UIDetailCtrl
    {
        public UIBookSchedulerCtrl()
        {
            _uCCtrl = new UCManageBookSchedulerCtrl();
        }
    }
}
