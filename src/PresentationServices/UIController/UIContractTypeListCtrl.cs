/*
 * Sets up the contract type list screen with the contract type business controller,
 * ContractTypeModel rows and the ContractType.xml search fields.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIContractTypeListCtrl : UIListCtrl
    {
        public UIContractTypeListCtrl(): base()
        {
            _uCCtrl = new UCManageContractTypeCtrl();
            ObjType = typeof(ViewObjects.ContractTypeModel);
            _searchConfigFile = "ContractType.xml";           
        }
    }
}
