using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for product categories (ngành hàng). All behaviour comes from UIDetailCtrl.
    /// </summary>
    class UIProductCategoryCtrl : UIDetailCtrl
    {
        public UIProductCategoryCtrl()
        {
            _uCCtrl = new UCManageProductCategoryCtrl();
        }
    }
}
