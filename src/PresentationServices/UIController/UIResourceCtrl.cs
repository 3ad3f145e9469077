using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen of a resource (business object that permissions are granted on).
    /// </summary>
    class UIResourceCtrl : UIDetailCtrl
    {
        public UIResourceCtrl()
        {
            _uCCtrl = new UCManageResourceCtrl();
        }
    }
}
