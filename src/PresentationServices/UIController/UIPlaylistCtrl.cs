/*
 * Binds the inherited detail controller to a new UCManagePlaylistCtrl when it is constructed.
 */
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    class UIPlaylistCtrl : UIDetailCtrl
    {
        public UIPlaylistCtrl()
        {

            _uCCtrl = new UCManagePlaylistCtrl();
        }
    }
}
