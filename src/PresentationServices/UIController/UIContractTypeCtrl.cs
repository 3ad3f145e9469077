using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for contract types; only the business controller is set here, everything
    /// else is inherited from UIDetailCtrl.
    /// </summary>
    class UIContractTypeCtrl : UIDetailCtrl
    {
        public UIContractTypeCtrl()
        {
            _uCCtrl = new UCManageContractTypeCtrl();
        }
    }
}
