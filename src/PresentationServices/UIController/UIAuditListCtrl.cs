using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List of the audit trail (nhật ký thao tác); entries are only read.
    /// </summary>
    public class UIAuditListCtrl : UIListCtrl
    {
        public UIAuditListCtrl()
        {
            _uCCtrl = new UCManageAuditCtrl();
            ObjType = typeof(AuditModel);
            _searchConfigFile = "Audit.xml";
        }
    }
}
