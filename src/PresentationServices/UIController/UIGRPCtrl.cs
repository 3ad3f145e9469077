/*
 * GRP detail screen that sets only the GRP business controller; everything else is inherited from
 * UIDetailCtrl.
 */
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Điều khiển GRP
    /// </summary>
    class UIGRPCtrl : UIDetailCtrl
    {
        public UIGRPCtrl()
        {
            _uCCtrl = new UCManageGRPCtrl();
        }
    }
}
