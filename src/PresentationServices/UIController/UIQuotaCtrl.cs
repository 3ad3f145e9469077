using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for quotas. All behaviour comes from UIDetailCtrl.
    /// </summary>
    internal class UIQuotaCtrl : UIDetailCtrl
    {
        public UIQuotaCtrl()
        {
            _uCCtrl = new UCManageQuotaCtrl();
        }
    }
}
