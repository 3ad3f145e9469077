using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for sale by the minute (bán theo phút); the search fields come from
    /// ByMinutes.xml.
    /// </summary>
    public class UIByMinutesListCtrl : UIListCtrl
    {
        public UIByMinutesListCtrl() : base()
        {
            _uCCtrl = new UCManageByMinutesCtrl();
            ObjType = typeof(ByMinutesModel);
            _searchConfigFile = "ByMinutes.xml";
        }
    }
}
