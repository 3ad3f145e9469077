/*
 * Detail controller that only supplies UCManageRuleCtrl to the UIDetailCtrl base as its _uCCtrl.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.PresentationServices.UIController
{
    class UIRuleCtrl : UIDetailCtrl
    {
        public UIRuleCtrl()
            : base()
        {
            _uCCtrl = new UCManageRuleCtrl();
        }
    }
}
