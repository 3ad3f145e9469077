using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for one voucher of the register. All behaviour comes from UIDetailCtrl.
    /// </summary>
    internal class UIBangKeChungTuCtrl : UIDetailCtrl
    {
        public UIBangKeChungTuCtrl()
        {
            _uCCtrl = new UCManageBangKeChungTuCtrl();
        }
    }
}
