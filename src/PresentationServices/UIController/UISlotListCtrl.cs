/*
 * Wires the slot list to UCManageSlotCtrl, with SlotModel as its object type and Slot.xml as
 * _searchConfigFile.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.PresentationServices.UIController
{
    public class UISlotListCtrl : UIListCtrl
    {
        public UISlotListCtrl()
            : base()
        {
            _uCCtrl = new UCManageSlotCtrl();

            ObjType = typeof(SlotModel);
            _searchConfigFile = "Slot.xml";

        }
    }
}
