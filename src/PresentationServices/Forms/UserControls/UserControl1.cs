/*
 * Adds an item to the parent form's system menu, and when that item is chosen, opens an
 * authorization form for the control's BusinessObject. SetupTitleBar inserts the item and attaches
 * a ParentHook to the parent window, which passes system commands with the added ids on to this
 * control's WndProc. There, a user with admin authorization gets AuthorizationFrm, and anyone else
 * gets a message box naming the form. SetupTitleBar does nothing until the control has a
 * ParentForm.
 */
using DevExpress.XtraEditors;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms.UserControls
{
    public partial class UserControl1 : System.Windows.Forms.UserControl
    {
        [DllImport("user32.dll")]
        static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")]
        static extern bool InsertMenu(IntPtr hMenu, Int32 wPosition, Int32 wFlags, Int32 wIDNewItem, string lpNewItem);
        /// <summary>
        /// System-command message; its WParam holds the menu id of the chosen item.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int MF_BYPOSITION = 0x400;
        public const int MYMENU1 = 1000;
        public const int MUMENU2 = 1001;

        public UserControl1()
        {
            InitializeComponent();
            this.Visible = false;
        }



        /// <summary>
        /// Handled ids return without calling the base, so default handling never sees them. All
        /// other messages fall through to the base.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_SYSCOMMAND)
            {
                switch ((int)msg.WParam)
                {
                    case MYMENU1:
                        if (SecurityManager.IsAdminAuthorizated())
                        {
                            AuthorizationFrm frm = new AuthorizationFrm();
                            frm.Display(BusinessObject);
                        }
                        else
                        {
                            XtraMessageBox.Show(string.Format("Bạn không có quyền phân quyền cho form {0}", this.ParentForm.Text), "Không thể thực thi chức năng phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    case MUMENU2:
                        return;
                }
            }
            base.WndProc(ref msg);
        }

        public string BusinessObject { get; set; }

        /// <summary>
        /// Held here so the subclass of the parent window stays alive. It is replaced when the
        /// parent handle changes.
        /// </summary>
        private ParentHook parentHook;

        // Passes the parent form's system commands for the added menu ids to this control.
        private sealed class ParentHook : NativeWindow
        {
            private readonly UserControl1 owner;

            public ParentHook(UserControl1 owner, IntPtr handle)
            {
                this.owner = owner;
                AssignHandle(handle);
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_SYSCOMMAND && ((int)m.WParam == MYMENU1 || (int)m.WParam == MUMENU2))
                {
                    owner.WndProc(ref m);
                    return;
                }
                base.WndProc(ref m);
            }
        }

        private void UserControl1_ControlAdded(object sender, ControlEventArgs e)
        {

        }

        private void UserControl1_VisibleChanged(object sender, EventArgs e)
        {

        }

        public void SetupTitleBar()
        {
            if (this.ParentForm != null)
            {
                IntPtr HWND = GetSystemMenu(this.ParentForm.Handle, false);
                // Reading Handle creates the form's window if it does not exist yet. A new hook is
                // made only for a different parent handle, but the menu item is inserted on every
                // call.
                if (parentHook == null || parentHook.Handle != this.ParentForm.Handle)
                {
                    parentHook = new ParentHook(this, this.ParentForm.Handle);
                }
                // MF_BYPOSITION makes 5 a zero-based position in the system menu rather than a
                // command id.
                InsertMenu(HWND, 5, MF_BYPOSITION, MYMENU1, string.Format("Phân quyền cho form {0}", this.ParentForm.Text));
            }
        }
    }
    
}
