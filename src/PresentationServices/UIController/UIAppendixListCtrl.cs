using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Danh sách phụ lục quảng cáo; the search fields come from Appendix.xml.
    /// </summary>
    public class UIAppendixListCtrl : UIListCtrl
    {
        public UIAppendixListCtrl()
        {
            _uCCtrl = new UCManageAppendixCtrl();
            ObjType = typeof(AppendixModel);
            _searchConfigFile = "Appendix.xml";
        }
    }
}
