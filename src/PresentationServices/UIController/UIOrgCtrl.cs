using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for an organisation unit (OrgFrm). All behaviour comes from UIDetailCtrl; the
    /// members are saved by OrgFrm link by link (Org_AppUser).
    /// </summary>
    internal class UIOrgCtrl : UIDetailCtrl
    {
        public UIOrgCtrl()
        {
            _uCCtrl = new UCManageOrgCtrl();
        }
    }
}
