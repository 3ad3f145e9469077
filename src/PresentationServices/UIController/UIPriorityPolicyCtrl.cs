/*
 * Binds the shared detail-screen behaviour of UIDetailCtrl to priority policies by setting a
 * UCManagePriorityPolicyCtrl as the business controller it calls.
 */
using DataAccessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.UCController;
using DevExpress.XtraReports.UI;

using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Context;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;
namespace ELVELIA.PresentationServices.UIController
{
    internal class UIPriorityPolicyCtrl : UIDetailCtrl
    {
        public UIPriorityPolicyCtrl()
        {
            _uCCtrl = new UCManagePriorityPolicyCtrl();            
        }       
    }
}
