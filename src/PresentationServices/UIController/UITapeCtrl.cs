using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for tapes (băng hình). All behaviour comes from UIDetailCtrl.
    /// </summary>
    class UITapeCtrl : UIDetailCtrl
    {
        public UITapeCtrl()
        {
            _uCCtrl = new UCManageTapeCtrl();
        }
    }
}
