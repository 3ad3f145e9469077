using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// The air times of one CUT (ParentID: the sub-block), shown inside SubBlockFrm.
    /// </summary>
    public class UICutTimeSlotListCtrl : UIListCtrl
    {
        public UICutTimeSlotListCtrl() : base()
        {
            _uCCtrl = new UCManageCutTimeSlotCtrl();
            ObjType = typeof(CutTimeSlotModel);
            _searchConfigFile = "CutTimeSlot.xml";
        }
    }
}
