/*
 * List screen controller whose constructor attaches a UCManageAppendixDetailCtrl, records that
 * type in ObjType, and names AppendixDetail.xml as its search configuration.
 */
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIAppendixDetailListCtrl : UIListCtrl
    {
        public UIAppendixDetailListCtrl(): base()
        {
            _uCCtrl = new UCManageAppendixDetailCtrl();
            ObjType = typeof(UCManageAppendixDetailCtrl);
            _searchConfigFile = "AppendixDetail.xml";
        }
    }
}
