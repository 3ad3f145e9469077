/*
 * Binds the shared list-screen behaviour of UIListCtrl to price details: it sets
 * UCManagePriceDetailCtrl as the controller, PriceDetailModel as the row type and
 * "PriceDetail.xml" as the search configuration.
 */
using ELVELIA.BusinessServices.UCController;
using DevExpress.XtraBars;

using ELVELIA.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
using ELVELIA.Context;

using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIPriceDetailListCtrl : UIListCtrl
    {
        public UIPriceDetailListCtrl()
        {
            _uCCtrl = new UCManagePriceDetailCtrl();
            ObjType = typeof(PriceDetailModel);
            _searchConfigFile = "PriceDetail.xml";            
        }
    }
}
