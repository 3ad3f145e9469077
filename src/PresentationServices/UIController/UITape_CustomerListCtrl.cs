/*
 * Binds the shared list-screen behaviour of UIListCtrl to tape and customer links: it sets
 * UCManageTape_CustomerCtrl as the controller, Tape_CustomerModel as the row type and
 * "Tape_Customer.xml" as the search configuration.
 */
using ELVELIA.BusinessServices.UCController;
using DevExpress.XtraBars;

using ELVELIA.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using ELVELIA.Context;

using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    public class UITape_CustomerListCtrl : UIListCtrl
    {
        public UITape_CustomerListCtrl()
		{
            _uCCtrl = new UCManageTape_CustomerCtrl();
            ObjType = typeof(ELVELIA.PresentationServices.ViewObjects.Tape_CustomerModel);

            _searchConfigFile = "Tape_Customer.xml";
		}
    }
}
