using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Content : Điều khiển của chi tiết chính sách ưu tiên
    /// </summary>
    internal class UIPriorityPolicyDetailCtrl : UIDetailCtrl
    {
        #region Public methods

        /// <summary>
        /// Khởi tạo
        /// </summary>
        public UIPriorityPolicyDetailCtrl()
        {
            // The priority-policy detail screen gets all of its behaviour from this manager, which
            // the UIDetailCtrl base uses through _uCCtrl.
            _uCCtrl = new UCManagePriorityPolicyDetailCtrl();
        }
        #endregion
    }
}
