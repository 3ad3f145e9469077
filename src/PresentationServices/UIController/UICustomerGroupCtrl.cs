using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for customer groups (CustomerGroupModel); only the business controller is set
    /// here, everything else is inherited from UIDetailCtrl.
    /// </summary>
    class UICustomerGroupCtrl : UIDetailCtrl
    {
        public UICustomerGroupCtrl()
        {
            _uCCtrl = new UCManageCustomerGroupCtrl();
        }
    }
}
