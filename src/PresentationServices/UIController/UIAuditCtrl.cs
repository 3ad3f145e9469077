/*
 * Detail controller that only supplies UCManageAuditCtrl to the UIDetailCtrl base as its _uCCtrl.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.PresentationServices.UIController
{
    class UIAuditCtrl : UIDetailCtrl
    {
        public UIAuditCtrl()
            : base()
        {
            _uCCtrl = new UCManageAuditCtrl();
        }
    }
}
