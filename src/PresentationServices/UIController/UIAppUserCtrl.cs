using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for user accounts (AppUserFrm). All behaviour comes from UIDetailCtrl; the
    /// password is hashed by the AppUser business class when it is stored.
    /// </summary>
    internal class UIAppUserCtrl : UIDetailCtrl
    {
        public UIAppUserCtrl()
        {
            _uCCtrl = new UCManageAppUserCtrl();
        }
    }
}
