using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for receipts (hóa đơn); the search fields come from Receipt.xml.
    /// </summary>
    public class UIReceiptListCtrl : UIListCtrl
    {
        public UIReceiptListCtrl() : base()
        {
            _uCCtrl = new UCManageReceiptCtrl();
            ObjType = typeof(ReceiptModel);
            _searchConfigFile = "Receipt.xml";
        }
    }
}
