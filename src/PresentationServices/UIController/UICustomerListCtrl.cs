/*
 * Wires the customer list to UCManageCustomerCtrl, with CustomerModel as its object type and
 * Customer.xml as _searchConfigFile.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.PresentationServices.UIController
{
    public class UICustomerListCtrl : UIListCtrl
    {
        public UICustomerListCtrl()
            : base()
        {
            _uCCtrl = new UCManageCustomerCtrl();

            ObjType = typeof(CustomerModel);
            _searchConfigFile = "Customer.xml";

        }
    }
}
