using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// The CUTs (sub-blocks) of one block (ParentID: the block), shown inside BlockFrm.
    /// </summary>
    public class UISubBlockListCtrl : UIListCtrl
    {
        public UISubBlockListCtrl() : base()
        {
            _uCCtrl = new UCManageSubBlockCtrl();
            ObjType = typeof(SubBlockModel);
            _searchConfigFile = "SubBlock.xml";
        }
    }
}
