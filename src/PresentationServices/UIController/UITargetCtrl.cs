using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for target audiences. All behaviour comes from UIDetailCtrl.
    /// </summary>
    class UITargetCtrl : UIDetailCtrl
    {
        public UITargetCtrl()
        {
            _uCCtrl = new UCManageTargetCtrl();
        }
    }
}
