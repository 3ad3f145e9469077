/*
 * Binds the inherited detail controller to a new UCManageAdTypeCtrl when constructed.
 */
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    class UIAdTypeCtrl : UIDetailCtrl
    {
        public UIAdTypeCtrl()
        {

            _uCCtrl = new UCManageAdTypeCtrl();
        }
    }
}
