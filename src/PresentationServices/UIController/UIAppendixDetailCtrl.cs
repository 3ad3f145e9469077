using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Điều khiển băng hình của phụ lục quảng cáo.
    /// </summary>
    class UIAppendixDetailCtrl : UIDetailCtrl
    {
        public UIAppendixDetailCtrl()
        {
            _uCCtrl = new UCManageAppendixDetailCtrl();
        }
    }
}
