/*
 * Sets up the price-detail UI controller by storing a new UCManagePriceDetailCtrl in the inherited
 * _uCCtrl field when it is constructed.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    class UIPriceDetailCtrl : UIDetailCtrl
    {
        public UIPriceDetailCtrl()
        {
            _uCCtrl = new UCManagePriceDetailCtrl();
        }
    }
}
