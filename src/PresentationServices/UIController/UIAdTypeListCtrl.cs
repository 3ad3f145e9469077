using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for ad types; the search fields come from AdType.xml.
    /// </summary>
    public class UIAdTypeListCtrl : UIListCtrl
    {
        public UIAdTypeListCtrl() : base()
        {
            _uCCtrl = new UCManageAdTypeCtrl();
            ObjType = typeof(AdTypeModel);
            _searchConfigFile = "AdType.xml";
        }
    }
}
