using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for blocks; everything else is inherited from UIDetailCtrl.
    /// </summary>
    class UIBlockCtrl : UIDetailCtrl
    {
        public UIBlockCtrl()
        {
            _uCCtrl = new UCManageBlockCtrl();
        }
    }
}
