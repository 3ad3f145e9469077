/*
 * Detail screen controller whose constructor attaches a UCManageAdType_PriceCtrl as the
 * business-layer controller used by the UIDetailCtrl base.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.UIController
{
    internal class UIAdType_PriceCtrl : UIDetailCtrl
    {
        public UIAdType_PriceCtrl()
            : base()
        {
            _uCCtrl = new UCManageAdType_PriceCtrl();
        }
    }
}
