using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for target audiences; the search fields come from Target.xml.
    /// </summary>
    public class UITargetListCtrl : UIListCtrl
    {
        public UITargetListCtrl() : base()
        {
            _uCCtrl = new UCManageTargetCtrl();
            ObjType = typeof(TargetModel);
            _searchConfigFile = "Target.xml";
        }
    }
}
