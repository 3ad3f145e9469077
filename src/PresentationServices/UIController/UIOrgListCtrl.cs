/*
 * Binds the shared list-screen behaviour of UIListCtrl to organisations: it sets UCManageOrgCtrl
 * as the controller, OrgModel as the row type and "Org.xml" as the search configuration.
 */
using ELVELIA.BusinessServices.UCController;
using DevExpress.XtraBars;

using ELVELIA.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using ELVELIA.Context;

using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIOrgListCtrl : UIListCtrl
    {
        public UIOrgListCtrl()
        {
            _uCCtrl = new UCManageOrgCtrl();
            ObjType = typeof(OrgModel);
            _searchConfigFile = "Org.xml";
        }
    }
}
