using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for channels; only the business controller is set here, everything else is
    /// inherited from UIDetailCtrl.
    /// </summary>
    class UIChanelCtrl : UIDetailCtrl
    {
        public UIChanelCtrl()
        {
            _uCCtrl = new UCManageChanelCtrl();
        }
    }
}
