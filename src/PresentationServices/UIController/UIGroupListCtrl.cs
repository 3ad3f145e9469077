using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for user groups. It uses GroupModel rows and the Group.xml search layout.
    /// </summary>
    public class UIGroupListCtrl : UIListCtrl
    {
        public UIGroupListCtrl()
        {
            _uCCtrl = new UCManageGroupCtrl();
            ObjType = typeof(GroupModel);
            _searchConfigFile = "Group.xml";
        }
    }
}
