using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for the slots (price and priority by week day) of a CUT.
    /// </summary>
    class UISlotCtrl : UIDetailCtrl
    {
        public UISlotCtrl()
        {
            _uCCtrl = new UCManageSlotCtrl();
        }
    }
}
