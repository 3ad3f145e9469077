/*
 * Configures the paid-for-receipt list controller when it is constructed: its
 * UCManagePaidForReceiptCtrl, PaidForReceiptModel as the row type, and "PaidForReceipt.xml" as a
 * bare search-config file name with no path.
 */
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIPaidForReceiptListCtrl : UIListCtrl
    {
        public UIPaidForReceiptListCtrl()
        {
            _uCCtrl = new UCManagePaidForReceiptCtrl();
            ObjType = typeof(PaidForReceiptModel);
            _searchConfigFile = "PaidForReceipt.xml";
        }
    }
}
