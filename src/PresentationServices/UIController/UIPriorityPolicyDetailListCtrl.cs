using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// The lines of one priority policy (ParentID: the policy), shown inside PriorityPolicyFrm.
    /// </summary>
    public class UIPriorityPolicyDetailListCtrl : UIListCtrl
    {
        public UIPriorityPolicyDetailListCtrl() : base()
        {
            _uCCtrl = new UCManagePriorityPolicyDetailCtrl();
            ObjType = typeof(PriorityPolicyDetailModel);
            _searchConfigFile = "PriorityPolicyDetail.xml";
        }
    }
}
