using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Điều khiển lịch thanh toán
    /// </summary>
    class UIPaymentTermCtrl : UIDetailCtrl
    {
        public UIPaymentTermCtrl()
        {
            _uCCtrl = new UCManagePaymentTermCtrl();
        }
    }
}
