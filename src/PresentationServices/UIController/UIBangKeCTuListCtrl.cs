using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for the voucher register (bảng kê chứng từ); the search fields come from
    /// BangKeChungTu.xml.
    /// </summary>
    public class UIBangKeCTuListCtrl : UIListCtrl
    {
        public UIBangKeCTuListCtrl() : base()
        {
            _uCCtrl = new UCManageBangKeChungTuCtrl();
            ObjType = typeof(BangKeChungTuModel);
            _searchConfigFile = "BangKeChungTu.xml";
        }
    }
}
