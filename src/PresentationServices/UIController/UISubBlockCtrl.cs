using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for the CUTs (sub-blocks) of a block.
    /// </summary>
    class UISubBlockCtrl : UIDetailCtrl
    {
        public UISubBlockCtrl()
        {
            _uCCtrl = new UCManageSubBlockCtrl();
        }
    }
}
