/*
 * Binds the inherited detail controller to a new UCManageSectionPriceCtrl instance when it is
 * constructed.
 */
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    class UISectionPriceCtrl : UIDetailCtrl
    {
        public UISectionPriceCtrl()
        {
            
            _uCCtrl = new UCManageSectionPriceCtrl();
        }
    }
}
