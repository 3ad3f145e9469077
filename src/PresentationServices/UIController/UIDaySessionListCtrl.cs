using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for day sessions; the search fields come from DaySession.xml.
    /// </summary>
    public class UIDaySessionListCtrl : UIListCtrl
    {
        public UIDaySessionListCtrl() : base()
        {
            _uCCtrl = new UCManageDaySessionCtrl();
            ObjType = typeof(DaySessionModel);
            _searchConfigFile = "DaySession.xml";
        }
    }
}
