/*
 * Sets up the block-group detail UI controller by storing a new UCManageBlockGroupCtrl in the
 * inherited _uCCtrl field when it is constructed.
 */
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices;

namespace ELVELIA.PresentationServices.UIController
{
    class UIBlockGroupCtrl : UIDetailCtrl
    {
        public UIBlockGroupCtrl()
        {
            _uCCtrl = new UCManageBlockGroupCtrl();
        }
    }
}
