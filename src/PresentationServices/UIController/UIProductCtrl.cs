using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for products (ProductModel); only the business controller is set here,
    /// everything else is inherited from UIDetailCtrl.
    /// </summary>
    class UIProductCtrl : UIDetailCtrl
    {
        public UIProductCtrl()
        {
            _uCCtrl = new UCManageProductCtrl();
        }
    }
}
