using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Điều khiển dự báo GRP
    /// </summary>
    class UIForecastGRPCtrl : UIDetailCtrl
    {
        public UIForecastGRPCtrl()
        {
            _uCCtrl = new UCManageForecastGRPCtrl();
        }
    }
}
