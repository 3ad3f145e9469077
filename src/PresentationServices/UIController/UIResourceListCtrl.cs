/*
 * Configures the resource list controller when it is constructed with a UCManageResourceCtrl,
 * ResourceModel as the row type, and "Resource.xml" as its search-config file name.
 */
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIResourceListCtrl : UIListCtrl
    {
        public UIResourceListCtrl()
        {
            _uCCtrl = new UCManageResourceCtrl();
            ObjType = typeof(ResourceModel);
            _searchConfigFile = "Resource.xml";
        }
    }
}
