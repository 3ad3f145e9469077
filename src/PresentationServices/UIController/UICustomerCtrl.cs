/*
 * Sets up the customer detail UI controller by assigning a new UCManageCustomerCtrl to the
 * inherited _uCCtrl field when it is constructed.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    class UICustomerCtrl : UIDetailCtrl
    {
        public UICustomerCtrl()
        {
            _uCCtrl = new UCManageCustomerCtrl();
        }
    }
}
