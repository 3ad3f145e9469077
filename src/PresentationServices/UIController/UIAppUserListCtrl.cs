/*
 * Wires the app-user list to UCManageAppUserCtrl, with AppUserModel as its object type and
 * AppUser.xml as _searchConfigFile.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIAppUserListCtrl : UIListCtrl
    {
        public UIAppUserListCtrl()
            : base()
        {
            _uCCtrl = new UCManageAppUserCtrl();

            ObjType = typeof(AppUserModel);
            _searchConfigFile = "AppUser.xml";

        }
    }
}
