/*
 * Binds the CUT split list screen to its business controller, its CUTSplitModel row type and the
 * CUTSplit.xml search layout, all set once in the constructor.
 */
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// CUT splits (lát cắt); ParentID: the sub-block.
    /// </summary>
    public class UICUTSplitListCtrl : UIListCtrl
    {
        public UICUTSplitListCtrl()
        {
            _uCCtrl = new UCManageCUTSplitCtrl();
            ObjType = typeof(CUTSplitModel);
            _searchConfigFile = "CUTSplit.xml";
        }
    }
}
