/*
 * Binds the shared detail-screen behaviour of UIDetailCtrl to tape and customer links by setting a
 * UCManageTape_CustomerCtrl as the business controller it calls.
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
    internal class UITape_CustomerCtrl : UIDetailCtrl
    {
        public UITape_CustomerCtrl()
        {
            _uCCtrl = new UCManageTape_CustomerCtrl();            
        }       
    }
}
