using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Content : Điều khiển hợp đồng
    /// </summary>
    internal class UIContractCtrl : UIDetailCtrl
    {
        #region Public methods

        /// <summary>
        /// Khởi tạo
        /// </summary>
        public UIContractCtrl()
        {
            // Contract screens take all of their behaviour from this manager, which the
            // UIDetailCtrl base uses through _uCCtrl.
            _uCCtrl = new UCManageContractCtrl();
        }
        #endregion
    }
}
