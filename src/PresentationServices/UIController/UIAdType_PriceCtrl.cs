using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.SearchService.SearchBrick;
using ELVELIA.UTIL;
using ELVELIA.CustomControl.BaseView;
using ELVELIA.CustomControl;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen backed by the ad type price handler.
    /// </summary>
    internal class UIAdType_PriceCtrl : UIDetailCtrl
    {
        public UIAdType_PriceCtrl()
            : base()
        {
            _uCCtrl = new UCManageAdType_PriceCtrl();
        }
    }
}
