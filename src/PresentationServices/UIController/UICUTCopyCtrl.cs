using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for CUT copies. All behaviour comes from UIDetailCtrl.
    /// </summary>
    internal class UICUTCopyCtrl : UIDetailCtrl
    {
        public UICUTCopyCtrl()
        {
            _uCCtrl = new UCManageCUTCopyCtrl();
        }
    }
}
