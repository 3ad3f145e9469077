using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Danh sách điều khoản hợp đồng; the search fields come from ContractSection.xml.
    /// </summary>
    public class UIContractSectionListCtrl : UIListCtrl
    {
        public UIContractSectionListCtrl()
        {
            _uCCtrl = new UCManageContractSectionCtrl();
            ObjType = typeof(ContractSectionModel);
            _searchConfigFile = "ContractSection.xml";
        }
    }
}
