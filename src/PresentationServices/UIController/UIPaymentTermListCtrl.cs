using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Lịch thanh toán của điều khoản hợp đồng; the search fields come from PaymentTerm.xml.
    /// </summary>
    public class UIPaymentTermListCtrl : UIListCtrl
    {
        public UIPaymentTermListCtrl()
        {
            _uCCtrl = new UCManagePaymentTermCtrl();
            ObjType = typeof(PaymentTermModel);
            _searchConfigFile = "PaymentTerm.xml";
        }
    }
}
