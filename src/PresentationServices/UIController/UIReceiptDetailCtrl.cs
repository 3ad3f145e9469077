/*
 * A receipt detail controller, derived from UIDetailCtrl, whose constructor only chooses which
 * business-layer controller it uses.
 */
using System.Windows.Forms;
using ELVELIA.PresentationServices;
using ELVELIA.BusinessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;
using DevExpress.XtraEditors.DXErrorProvider;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Content : Điều khiển chi tiết thu tiền
    /// </summary>
    internal class UIReceiptDetailCtrl : UIDetailCtrl
    {
        #region Public methods

        /// <summary>
        /// Khởi tạo
        /// </summary>
        public UIReceiptDetailCtrl()
        {
            // Like the contract and priority-policy detail controllers, this class differs from
            // its siblings only in the controller object stored in the inherited _uCCtrl field.
            _uCCtrl = new UCManageReceiptDetailCtrl();
        }
        #endregion
    }
}
