/*
 * Detail controller whose only work is to give the UIDetailCtrl base UCManagePaidForReceiptCtrl as
 * _uCCtrl.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.PresentationServices.UIController
{
    class UIPaidForReceiptCtrl : UIDetailCtrl
    {
        public UIPaidForReceiptCtrl()
            : base()
        {
            _uCCtrl = new UCManagePaidForReceiptCtrl();
        }
    }
}
