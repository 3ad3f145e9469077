using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Content : Điều khiển danh sách nhóm phân bổ
    /// </summary>
    public class UIBlockGroupListCtrl : UIListCtrl
    {
        #region Public methods
        /// <summary>
        /// Khởi tạo
        /// </summary>
        public UIBlockGroupListCtrl()
        {
            // The block-group list behaviour comes from this manager, which is set before ObjType
            // and the search file.
            _uCCtrl = new UCManageBlockGroupCtrl();
            // ObjType must match the models this manager returns, because the list base uses it to
            // type its rows.
            ObjType = typeof(BlockGroupModel);
            // Search settings for this list are read from this file, named relative to the list
            // base's configuration location.
            _searchConfigFile = "BlockGroup.xml";
        }
        #endregion
    }
}
