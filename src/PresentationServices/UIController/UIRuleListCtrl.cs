using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Danh sách điều kiện tính giá; the search fields come from Rule.xml.
    /// </summary>
    public class UIRuleListCtrl : UIListCtrl
    {
        public UIRuleListCtrl()
        {
            _uCCtrl = new UCManageRuleCtrl();
            ObjType = typeof(RuleModel);
            _searchConfigFile = "Rule.xml";
        }
    }
}
