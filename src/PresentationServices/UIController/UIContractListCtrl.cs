/*
 * Binds the shared list-screen behaviour of UIListCtrl to contracts: it sets a
 * UCManageContractCtrl as the business controller, ContractModel as the row type and
 * "Contract.xml" as the search configuration file.
 */
using ELVELIA.BusinessServices.UCController;
using DevExpress.XtraBars;

using ELVELIA.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using ELVELIA.Context;

using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIContractListCtrl : UIListCtrl
    {
        public UIContractListCtrl()
        {
            _uCCtrl = new UCManageContractCtrl();
            ObjType = typeof(ContractModel);

            _searchConfigFile = "Contract.xml";
        }
    }
}
