using DevExpress.XtraEditors;
using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.Models;
using ELVELIA.BusinessServices.MessageManager;
using ELVELIA.DataAccessLibrary.Logger;
using ELVELIA.PresentationServices.Dialogs;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.TemplateModel;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for customers; only the business controller is supplied, the rest comes from
    /// UIDetailCtrl.
    /// </summary>
    class UICustomerCtrl : UIDetailCtrl
    {
        public UICustomerCtrl()
        {
            _uCCtrl = new UCManageCustomerCtrl();
        }
    }
}
