using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// The printed names of one block by period (ParentID: the block), shown inside BlockFrm.
    /// </summary>
    public class UIBlockNamesListCtrl : UIListCtrl
    {
        public UIBlockNamesListCtrl() : base()
        {
            _uCCtrl = new UCManageBlockNamesCtrl();
            ObjType = typeof(BlockNamesModel);
            _searchConfigFile = "BlockNames.xml";
        }
    }
}
