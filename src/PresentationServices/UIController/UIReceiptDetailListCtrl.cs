using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// The lines of one receipt (ParentID: the receipt), shown inside ReceiptFrm.
    /// </summary>
    public class UIReceiptDetailListCtrl : UIListCtrl
    {
        public UIReceiptDetailListCtrl() : base()
        {
            _uCCtrl = new UCManageReceiptDetailCtrl();
            ObjType = typeof(ReceiptDetailModel);
        }
    }
}
