using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for the printed name of a block in a period.
    /// </summary>
    class UIBlockNamesCtrl : UIDetailCtrl
    {
        public UIBlockNamesCtrl()
        {
            _uCCtrl = new UCManageBlockNamesCtrl();
        }
    }
}
