using System;
using System.Windows.Forms;
using ELVELIA.Context;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// "Bảo mật › Đổi mật khẩu": the form opened on the signed-in user's own account. The
    /// constructor leaves a non-administrator only the password box; here the buttons stay usable
    /// and the user may update (not create or delete) that one account.
    /// </summary>
    public partial class AppUserFrm
    {
        private bool _ownAccount;

        /// <summary>
        /// Shows the current user's account as a dialog; returns OK when it was saved.
        /// </summary>
        public DialogResult ShowCurrentUser()
        {
            if (ELVELIAContext.User == null)
                return DialogResult.Cancel;
            _ownAccount = true;
            Info = "mật khẩu";
            panel1.Enabled = true;
            return ShowDetail(ELVELIAContext.User.ID);
        }

        public override void SetupSecurity()
        {
            base.SetupSecurity();
            // A user may always change his own password, whatever his rights on "AppUser".
            if (_ownAccount && ObjID == ELVELIAContext.User.ID && !_permission.CanUpdate)
                _permission = new Permission(false, true, true, false, false);
        }
    }
}
