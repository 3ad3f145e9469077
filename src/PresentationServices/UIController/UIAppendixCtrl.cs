using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Điều khiển phụ lục quảng cáo
    /// </summary>
    class UIAppendixCtrl : UIDetailCtrl
    {
        public UIAppendixCtrl()
        {
            _uCCtrl = new UCManageAppendixCtrl();
        }
    }
}
