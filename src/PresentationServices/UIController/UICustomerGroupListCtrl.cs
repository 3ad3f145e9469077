using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Content : Điều khiển danh sách nhóm khách hàng
    /// </summary>
    public class UICustomerGroupListCtrl : UIListCtrl
    {
        #region Public methods
        /// <summary>
        /// Khởi tạo
        /// </summary>
        public UICustomerGroupListCtrl()
        {
            // The customer-group list behaviour comes from this manager, which is set before
            // ObjType and the search file.
            _uCCtrl = new UCManageCustomerGroupCtrl();
            // ObjType tells the list base which model type the rows have; it must match the models
            // this manager returns.
            ObjType = typeof(CustomerGroupModel);
            // The file name is relative, so the search configuration is looked up with whatever
            // base path the list base uses.
            _searchConfigFile = "CustomerGroup.xml";
        }
        #endregion
    }
}
