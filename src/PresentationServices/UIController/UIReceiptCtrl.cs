/*
 * Detail controller whose only addition to UIDetailCtrl is assigning UCManageReceiptCtrl as the
 * use-case controller after the base constructor runs. Unlike the list controllers, it sets no
 * object type or search configuration file.
 */
using System.Windows.Forms;

using ELVELIA.PresentationServices.ViewObjects;

using ELVELIA.BusinessServices.UCController;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

using DataAccessServices;
using ELVELIA.PresentationServices.ReportController;

namespace ELVELIA.PresentationServices.UIController
{
    class UIReceiptCtrl : UIDetailCtrl
    {
        public UIReceiptCtrl()
            : base()
        {
            _uCCtrl = new UCManageReceiptCtrl();
        }
    }
}
