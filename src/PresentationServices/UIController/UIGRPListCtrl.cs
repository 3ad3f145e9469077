using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Danh sách GRP; the search fields come from GRP.xml.
    /// </summary>
    public class UIGRPListCtrl : UIListCtrl
    {
        public UIGRPListCtrl()
        {
            _uCCtrl = new UCManageGRPCtrl();
            ObjType = typeof(GRPModel);
            _searchConfigFile = "GRP.xml";
        }
    }
}
