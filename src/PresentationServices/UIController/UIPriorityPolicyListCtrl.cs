using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for priority price policies (giá ưu tiên); the search fields come from PriorityPolicy.xml.
    /// </summary>
    public class UIPriorityPolicyListCtrl : UIListCtrl
    {
        public UIPriorityPolicyListCtrl() : base()
        {
            _uCCtrl = new UCManagePriorityPolicyCtrl();
            ObjType = typeof(PriorityPolicyModel);
            _searchConfigFile = "PriorityPolicy.xml";
        }
    }
}
