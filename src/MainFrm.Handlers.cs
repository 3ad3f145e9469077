/*
 * Opens every screen of the program as a tabbed child of the main window, gated by sign-in and by
 * per-business-object read permission from SecurityManager. Most menu handlers build a list form
 * and pass it to ShowListFrm, which checks permission and hands it to AddChildFrm; AddChildFrm
 * reuses an open list of the same type and disposes the new one, so callers that keep working with
 * a form use ShownList to reach the one actually shown. The field _listFrm always follows the
 * active child list form and is what the toolbar, the code box and F5 act on. Sign-in loads the
 * user into ELVELIAContext, checks the licence and enables the menus; sign-out closes all children
 * and reverses that.
 */
using System;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.Forms.BookingFrms;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.frms;
using ELVELIA.Security;

namespace ELVELIA
{
    /// <summary>
    /// The main window: menus, the navigation bar and the toolbar open the screens as tabbed
    /// children. Nothing but the system menu works until a user has signed in.
    /// </summary>
    public partial class MainFrm
    {
        public MainFrm()
        {
            // The controls must exist before the window is published in the shared context, where
            // other code can reach it.
            InitializeComponent();
            ELVELIAContext.MainFrm = this;
        }

        #region Child windows
        /// <summary>
        /// Shows a screen as a tab of the main window; a list screen of the same kind that is
        /// already open is brought to the front instead.
        /// </summary>
        public void AddChildFrm(Form frm)
        {
            // Only list forms are deduplicated: a detail or other form is opened again on every
            // call, even if one of its type is already open.
            foreach (Form child in MdiChildren)
            {
                // The match is on the exact runtime type. Two different list classes for the same
                // data still open side by side.
                if (frm is ListObjectsFrm && child.GetType() == frm.GetType())
                {
                    // The new instance is disposed, not just dropped, so callers still holding it
                    // must not show it. ShownList finds the surviving one.
                    frm.Dispose();
                    child.Activate();
                    return;
                }
            }
            // Setting MdiParent before Show makes the form appear inside this window as a tab
            // rather than as a separate top-level window.
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// The list shown for frm: frm itself, or the open list of its kind that AddChildFrm brought
        /// forward instead (null when the user may not read it).
        /// </summary>
        private T ShownList<T>(T frm) where T : ListObjectsFrm
        {
            // A disposed frm means either AddChildFrm kept an older list of type T or ShowListFrm
            // refused it. Array.Find then returns the first child whose type is exactly T, or null
            // if there is none, and the as-cast keeps the result typed.
            return frm.IsDisposed ? Array.Find(MdiChildren, child => child.GetType() == typeof(T)) as T : frm;
        }

        /// <summary>
        /// Opens a list screen for the business object in the menu item's Tag (or the one named), if the
        /// user may read it.
        /// </summary>
        private void ShowListFrm(ListObjectsFrm frm, object sender)
        {
            // Convert.ToString turns a null Tag into an empty string, so an item without a Tag is
            // checked under an empty business-object name.
            ShowListFrm(frm, Convert.ToString(((ToolStripItem)sender).Tag));
        }

        private void ShowListFrm(ListObjectsFrm frm, string businessObject)
        {
            // The permission is looked up before anything is set on the form, so a refused form is
            // never shown. It is disposed here, which ShownList relies on.
            if (!SecurityManager.GetPermission(businessObject).CanRead)
            {
                frm.Dispose();
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền truy cập chức năng này", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The business object is set before the form is shown so the list knows which object
            // it serves when it loads.
            frm.BusinessObject = businessObject;
            AddChildFrm(frm);
        }
        #endregion

        #region Sign in and out
        private void Login()
        {
            // The login dialog is kept in a field so SignIn can read the name the user entered
            // after the dialog has closed.
            _loginFrm = new LoginFrm();
            // Any result other than OK, such as the user cancelling, leaves the program signed out
            // with only the system menu working.
            if (_loginFrm.ShowDialog(this) == DialogResult.OK)
                SignIn(_loginFrm.UserName);
        }

        /// <summary>
        /// After Authenticate has accepted the user: the licence check, then the menus open.
        /// </summary>
        private void SignIn(string userName)
        {
            // The user is placed in the shared context first; the status text below reads the name
            // back from it.
            ELVELIAContext.User = AppUser.GetUserByUserName(userName);
            if (!SecurityManager.ValidateLicense())
            {
                // A failed licence check ends the application. The return keeps the menus disabled
                // while the exit is processed.
                Application.Exit();
                return;
            }
            toolStripStatusLabel1.Text = "Người dùng: " + ELVELIAContext.GetCurrentUsername();
            SetupMenus(true);
        }

        private void Logout()
        {
            // Children are closed first, while the user is still set, so each closes under the
            // session that opened it.
            foreach (Form child in MdiChildren)
                child.Close();
            // The name must be read before User is cleared on the next line; reversing the two
            // would log out with no current user.
            SecurityManager.Logout(ELVELIAContext.GetCurrentUsername());
            ELVELIAContext.User = null;
            // Clearing the active list makes the toolbar, code box and F5 handlers do nothing
            // until a new list is activated.
            _listFrm = null;
            toolStripStatusLabel1.Text = "Chưa đăng nhập";
            SetupMenus(false);
        }

        /// <summary>
        /// Until a user signs in only the system menu and the Login button work.
        /// </summary>
        private void SetupMenus(bool loggedIn)
        {
            // The navigation bar, administration, security, edit toolbar and code box follow
            // loggedIn. Login items take the opposite state, so exactly one of Login or Logout is
            // usable at a time.
            navBarControlMenu.Enabled = loggedIn;
            quảnTrijToolStripMenuItem.Enabled = loggedIn;
            bảoMậtToolStripMenuItem1.Enabled = loggedIn;
            đăngNhậpToolStripMenuItem.Enabled = !loggedIn;
            toolStripButton_Login.Enabled = !loggedIn;
            đăngXuấtToolStripMenuItem.Enabled = loggedIn;
            toolStripButton_Logout.Enabled = loggedIn;
            // These six toolbar buttons act on the active list, so they are usable only while
            // signed in.
            foreach (ToolStripItem item in new ToolStripItem[] { toolStripButton_Print, toolStripButton_Edit, toolStripButton_Add, toolStripButton_Delete, toolStripButton_Import, toolStripButton_Barcode })
                item.Enabled = loggedIn;
            mruEdit1.Enabled = loggedIn;
        }

        private void đăngNhậpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void đăngXuấtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logout();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Logout();
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            // Clicking the status text signs in only when nobody is signed in; while a user is
            // signed in the click is ignored.
            if (ELVELIAContext.User == null)
                Login();
        }
        #endregion

        #region System menu
        private void cơSởDữLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The configuration dialog is modal and disposed on return. Only then is the server
            // label refreshed, so it reflects any change just saved.
            using (var frm = new ConfigDatabaseFrm())
                frm.ShowDialog(this);
            ShowServer();
        }

        private void cấuHìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ShowDropDown();
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            // Clicking the server label in the status bar opens the same database configuration as
            // the menu.
            cơSởDữLiệuToolStripMenuItem_Click(sender, e);
        }

        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the machine key from GetSystemKey, the value tied to the licence.
            DevExpress.XtraEditors.XtraMessageBox.Show("Mã máy: " + SecurityManager.GetSystemKey(), "Bản quyền", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void thoátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowServer()
        {
            try
            {
                // DbConnectionStringBuilder parses the key=value pairs. For example, "Data
                // Source=SRV01;Initial Catalog=Ads" gives SRV01 for the Data Source key.
                var parts = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = DataAccessServices.DBAccess.ConnectionString };
                toolStripStatusLabel2.Text = "Máy chủ: " + parts["Data Source"];
            }
            catch (Exception)
            {
                // Any exception lands here, whether from a malformed string or a missing key, and
                // the label then reports that the server is not configured.
                toolStripStatusLabel2.Text = "Máy chủ: chưa cấu hình";
            }
        }

        private void hướngDẫnSửDụngChươngTrìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UTIL.Util.CallHelpProvider("", "");
        }

        private void giớiThiệuELVELIAVersion202010ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The version shown is whatever the version label in the status bar currently holds.
            DevExpress.XtraEditors.XtraMessageBox.Show("ELVELIA - Quản lý quảng cáo truyền hình\r\n" + toolStripStatusLabel_Version.Text, "Giới thiệu", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Quick lookup
        /// <summary>
        /// Enter in the code box opens the record of that code in the active list's detail window.
        /// </summary>
        private void mruEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // The text is trimmed first, so "  HD01 " is looked up as "HD01" and a box holding
            // only spaces does nothing.
            string code = mruEdit1.Text.Trim();
            // All three conditions are needed: the Enter key, an active list to open the record
            // in, and a non-empty code. Other keys pass through untouched.
            if (e.KeyCode == Keys.Enter && _listFrm != null && code.Length > 0)
                _listFrm.Edit(code);
        }

        private void mruEdit1_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text on entry means the next code typed replaces the previous
            // one instead of being appended to it.
            mruEdit1.SelectAll();
        }

        private void mruEdit1_Properties_Click(object sender, EventArgs e)
        {
            mruEdit1.SelectAll();
        }

        private void mruEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button only drops down the codes looked up before.
        }
        #endregion

        #region View menu
        /// <summary>
        /// Hovering over this menu opens its drop-down without a click.
        /// </summary>
        private void báoCáoQuảngCáoToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ShowDropDown();
        }

        private void hiểnThịToolStripMenuItem1_DropDownOpened(object sender, EventArgs e)
        {
            // The check marks are refreshed each time the menu opens, so they match the real
            // visibility even after other code has changed it.
            menuCôngCụToolStripMenuItem.Checked = toolStrip_EditTools.Visible;
            menuChứcNăngToolStripMenuItem1.Checked = navBarControlMenu.Visible;
        }

        private void menuCôngCụToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click flips the current visibility, so the same item both hides and shows the
            // toolbar.
            toolStrip_EditTools.Visible = !toolStrip_EditTools.Visible;
        }

        private void menuChứcNăngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            navBarControlMenu.Visible = !navBarControlMenu.Visible;
        }
        #endregion

        #region Toolbar on the active list
        private void toolStripButton_Add_Click(object sender, EventArgs e)
        {
            // The toolbar handlers act only on the list form recorded by MdiChildActivate. With a
            // non-list child in front, _listFrm is null and the buttons do nothing.
            if (_listFrm != null) _listFrm.AddRow();
        }

        private void toolStripButton_Edit_Click(object sender, EventArgs e)
        {
            if (_listFrm != null) _listFrm.Edit();
        }

        private void toolStripButton_Delete_Click(object sender, EventArgs e)
        {
            if (_listFrm != null) _listFrm.Delete();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (_listFrm != null) _listFrm.Print();
        }

        private void toolStripButton_Import_Click(object sender, EventArgs e)
        {
            if (_listFrm != null) _listFrm.Import();
        }

        private void chọnCộtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listFrm != null) _listFrm.ShowColumnsCustomization();
        }
        #endregion

        #region Administration
        /// <summary>
        /// The administration screens are the Administrator's; others get a Vietnamese refusal.
        /// </summary>
        private bool IsAdmin()
        {
            // On refusal the warning is shown here, so callers only have to skip opening the
            // screen.
            if (SecurityManager.IsAdminAuthorizated())
                return true;
            DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền truy cập chức năng này", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void quảnLýNgườiDùngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The user and group lists are checked under fixed business-object names, not under a
            // menu item's Tag.
            ShowListFrm(new AppUserListFrm(), "AppUser");
        }

        private void quảnLýNhómNgườiDùngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowListFrm(new GroupListFrm(), "Group");
        }

        private void đơnVịToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This list goes straight to AddChildFrm: no permission is looked up and no
            // BusinessObject is set for it.
            AddChildFrm(new OrgListFrm());
        }

        private void phânQuyềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permissions and audit screens require the Administrator check rather than a
            // per-object read permission.
            if (IsAdmin())
                AddChildFrm(new ResourceListFrm());
        }

        private void auditToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (IsAdmin())
                AddChildFrm(new AuditObjectListFrm());
        }

        private void đổiMậtKhẩuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the current user's own record, from which the password is changed.
            new AppUserFrm().ShowCurrentUser();
        }
        #endregion

        #region Catalogues
        private void kênhPhátSóngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each catalogue handler passes the clicked item itself, so the business object
            // checked and assigned is taken from that item's Tag.
            ShowListFrm(new ChanelListFrm2(), sender);
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            ShowListFrm(new DaySessionListFrm(), sender);
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            ShowListFrm(new BlockGroupListFrm(), sender);
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            ShowListFrm(new ProgramListFrm(), sender);
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            ShowListFrm(new CustomerListFrm(), sender);
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            ShowListFrm(new ProductListFrm(), sender);
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            ShowListFrm(new ContractTypeListFrm(), sender);
        }

        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
            // A second menu entry opening the same list type. If that list is already open,
            // AddChildFrm brings it forward instead of opening another.
            ShowListFrm(new ContractTypeListFrm(), sender);
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            ShowListFrm(new AdTypeListFrm(), sender);
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            ShowListFrm(new EmployeeListFrm(), sender);
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            ShowListFrm(new JobCodeListFrm(), sender);
        }

        private void toolStripMenuItem52_Click(object sender, EventArgs e)
        {
            ShowListFrm(new JobCodeListFrm(), sender);
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            ShowListFrm(new BlockListFrm(), sender);
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            ShowListFrm(new PriceListFrm(), sender);
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            ShowListFrm(new PriorityPolicyListFrm(), sender);
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            ShowListFrm(new ProductCategoryListFrm(), sender);
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            // TapeListFrm2 and TapeListFrm are different types, so both tape lists can be open at
            // once.
            ShowListFrm(new TapeListFrm2(), sender);
        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
            ShowListFrm(new TapeListFrm(), sender);
        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new TargetListFrm(), sender);
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new MarketListFrm(), sender);
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            ShowListFrm(new PromotionListFrm(), sender);
        }
        #endregion

        #region Contracts and bookings
        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
            ShowListFrm(new ContractListFrm(), sender);
        }

        private void toolStripMenuItem51_Click(object sender, EventArgs e)
        {
            ShowListFrm(new ContractListFrm(), sender);
        }

        private void toolStripMenuItem15_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new SectionPriceListFrm(), sender);
        }

        private void tínhGiáTheoĐiềuKiệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowListFrm(new RuleListFrm(), "Rule");
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new ForecastGRPListFrm(), sender);
        }

        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {
            ShowListFrm(new QuotaListFrm(), sender);
        }

        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new ByMinutesListFrm(), sender);
        }

        private void toolStripMenuItem7_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new CUTCopyListFrm(), sender);
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            ShowListFrm(new BookSchedulerListFrm(), sender);
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            ShowListFrm(new BookSchedulerQuangBaListFrm(), sender);
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e)
        {
            // This list is used only as a picker and is never added as a child. Its BusinessObject
            // is set by hand because ShowListFrm, with its permission check, is bypassed.
            BookSchedulerListFrm list = new BookSchedulerListFrm();
            list.BusinessObject = "BookScheduler";
            // Browse in SingleBrowse mode returns the chosen rows. Only when at least one was
            // chosen is the booking detail opened, on the list's SelectedID.
            if (list.Browse(ListFrmMode.SingleBrowse).Count > 0)
                new DetailBookingFrm().Display(list.SelectedID);
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e)
        {
            // Two menu entries open this price-update screen through AddChildFrm with no
            // permission lookup.
            AddChildFrm(new UpdateSpotsPriceFrm());
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e)
        {
            AddChildFrm(new UpdateSpotsPriceFrm());
        }

        private void toolStripMenuItem13_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new ContractSectionListFrm(), "ContractSection");
        }

        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {
            ShowListFrm(new GRPListFrm(), sender);
        }

        private void toolStripMenuItem53_Click(object sender, EventArgs e)
        {
            ShowListFrm(new GRPListFrm(), sender);
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            // The appendix list gets its caption set here, before ShowListFrm shows it.
            ShowListFrm(new AppendixListFrm { Text = "Danh sách phụ lục quảng cáo" }, sender);
        }

        private void toolStripButton_Barcode_Click(object sender, EventArgs e)
        {
            // If the advertising booking list is already the active tab, the barcode screen opens
            // from it directly.
            BookSchedulerQuangBaListFrm list = ActiveMdiChild as BookSchedulerQuangBaListFrm;
            if (list == null)
            {
                list = new BookSchedulerQuangBaListFrm();
                // Otherwise it is opened, or an open one is brought forward. ShownList then
                // returns the instance actually shown, or null after a refusal, in which case no
                // barcode screen opens.
                ShowListFrm(list, "BookSchedulerQuangBa");
                list = ShownList(list);
            }
            if (list != null)
                list.ShowBarcodeFrm();
        }
        #endregion

        #region Accounting and playlists
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new ReceiptListFrm(), sender);
        }

        private void toolStripMenuItem55_Click(object sender, EventArgs e)
        {
            // Receipt payments and voucher lists are checked under fixed business-object names
            // rather than a Tag.
            ShowListFrm(new PaidForReceiptListFrm(), "PaidForReceipt");
        }

        private void toolStripMenuItem11_Click_2(object sender, EventArgs e)
        {
            ShowListFrm(new BangKeCTuListFrm(), "BangKeChungTu");
        }

        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            ShowListFrm(new PlaylistListFrm(), sender);
        }

        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
            PlaylistListFrm frm = new PlaylistListFrm();
            // Import must run on the list the user sees. When a playlist list was already open,
            // the new frm has been disposed and ShownList returns the open one.
            ShowListFrm(frm, sender);
            frm = ShownList(frm);
            if (frm != null)
                frm.Import();
        }

        private void toolStripMenuItem56_Click(object sender, EventArgs e)
        {
            // The event log uses the item's Tag for a permission check, then opens through
            // AddChildFrm.
            if (SecurityManager.GetPermission(Convert.ToString(((ToolStripItem)sender).Tag)).CanRead)
                AddChildFrm(new EventLogFrm());
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền truy cập chức năng này", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region Daily schedules
        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            ShowListFrm(new DailyScheduleListFrm(), sender);
        }

        private void toolStripMenuItem10_Click_1(object sender, EventArgs e)
        {
            // Each ordering entry passes its own AdType value to the same order screen in
            // MODE_ORDER. The entry at 797 uses MODE_TNS instead.
            new DailySchedulerOrderFrm { AdType = 0 }.Display(DailySchedulerOrderFrm.MODE_ORDER);
        }

        private void bảngChữToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            new DailySchedulerOrderFrm { AdType = 2 }.Display(DailySchedulerOrderFrm.MODE_ORDER);
        }

        private void popupToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            new DailySchedulerOrderFrm { AdType = 3 }.Display(DailySchedulerOrderFrm.MODE_ORDER);
        }

        private void trailerToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            new DailySchedulerOrderFrm { AdType = 7 }.Display(DailySchedulerOrderFrm.MODE_ORDER);
        }

        private void keyLogoToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            new DailySchedulerOrderFrm { AdType = 1 }.Display(DailySchedulerOrderFrm.MODE_ORDER);
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ShowDropDown();
        }

        private void toolStripMenuItem16_Click_1(object sender, EventArgs e)
        {
            new DailySchedulerOrderFrm { AdType = 0 }.Display(DailySchedulerOrderFrm.MODE_TNS);
        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
            // Mapping and tape comparison open as modal dialogs owned by this window, not as tabs.
            new MappingFrm().ShowDialog(this);
        }

        private void toolStripMenuItem14_Click_1(object sender, EventArgs e)
        {
            new CompareTapeFrm().ShowDialog(this);
        }
        #endregion

        #region Reports
        private void báoCáoKếToánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The accounting-reports permission is read from this item's Tag. ShowReport reads the
            // same Tag, so both paths are gated by one entry.
            if (!SecurityManager.GetPermission(Convert.ToString(((ToolStripItem)sender).Tag)).CanRead)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền truy cập chức năng này", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ReportFilterFrm frm = new ReportFilterFrm();
            // The filter form is made a child of this window before the report group is displayed
            // on it.
            frm.MdiParent = this;
            frm.DisplayFinaceReports();
        }

        /// <summary>
        /// Opens the report filter on one report (its option's name), in the group that lists it:
        /// the accounting reports, under their item's permission, or the advertising ones.
        /// </summary>
        private void ShowReport(string option, bool finance)
        {
            // Only finance reports are gated here, under the accounting item's permission;
            // advertising reports open for any signed-in user.
            if (finance && !SecurityManager.GetPermission(Convert.ToString(báoCáoKếToánToolStripMenuItem.Tag)).CanRead)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền truy cập chức năng này", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ReportFilterFrm frm = new ReportFilterFrm();
            frm.MdiParent = this;
            if (finance)
                frm.DisplayFinaceReports();
            else
                frm.DisplayAdvertisingReports();
            // Controls.Find with true searches nested containers too. The first control with that
            // name is taken as the report's radio button, e.g. radioButton_BangKeGRP when
            // ShowReport("radioButton_BangKeGRP", true) is called.
            RadioButton report = (RadioButton)frm.Controls.Find(option, true)[0];
            report.Checked = report.Visible; // a report the group does not show the user stays unticked
        }

        private void bảngKêChiTiếtĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both "detail list" menu entries pre-select the same advertising report.
            ShowReport("radioButton_BangKeChiTietQCTH", false);
        }

        private void bảngKêChiTiếtĐàiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowReport("radioButton_BangKeChiTietQCTH", false);
        }

        private void thôngTinHợpĐồngĐàiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowReport("radioButton_BangKeHD", false);
        }

        private void thôngTinHợpĐồngĐàiToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ShowReport("radioButton_BangKeHD", false);
        }

        private void bảngTổngKếtQuảngCáoĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowReport("radioButton_BangTongKetQuangCaoVaViTriUT", false);
        }

        private void bảngTổngKếtQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowReport("radioButton_BangTongKetQuangCaoVaViTriUT", false);
        }

        private void phụLụcGRpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Finance-group reports are opened with finance set to true, so they pass the
            // accounting permission check first.
            ShowReport("radioButton1", true);
        }

        private void báoCáoGRPTheoTuầnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowReport("radioButton2", true);
        }

        private void bảngKêGRPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowReport("radioButton_BangKeGRP", true);
        }

        private void báoBiểuLướiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ReportFilterFrm frm = new ReportFilterFrm();
            frm.MdiParent = this;
            // Opens the advertising report group with no report pre-selected and no permission
            // check.
            frm.DisplayAdvertisingReports();
        }

        private void báoCáoThốngKêToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The statistics screen is checked under the clicked item's Tag before it opens as a
            // tab.
            if (SecurityManager.GetPermission(Convert.ToString(((ToolStripItem)sender).Tag)).CanRead)
                AddChildFrm(new AdminReportFrm());
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền truy cập chức năng này", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void chứngNhậnPhátSóngToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Every broadcast-certificate and schedule report builds a fresh filter form and calls
            // the display method for its report.
            new CNPSFiltersFrm().DisplayCNPS();
        }

        private void toolStripMenuItem_CNPSTGT_Click(object sender, EventArgs e)
        {
            // This variant passes the report class's LOAICNPS_TGT constant to choose that kind of
            // certificate.
            new CNPSFiltersFrm().DisplayCNPS(WindowsFormsApplication1.rptDetailPlanBooking_synoza.LOAICNPS_TGT);
        }

        private void lịchPhátSóngThángToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Both monthly-schedule entries pass THANG_ALL; the entries below pass one THANG_
            // constant each to narrow the monthly schedule.
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_ALL);
        }

        private void lịchPhátSóngThángToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_ALL);
        }

        private void tVCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_TVC);
        }

        private void keyLogoToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_Key);
        }

        private void bảngChữToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_BangChu);
        }

        private void popupToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_Popup);
        }

        private void gạtToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_Gat);
        }

        private void tựGiớiThiệuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_TGT);
        }

        private void thôngTinCôngCộngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_TTCC);
        }

        private void trailerToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayLichPhatSongThang(CNPSFiltersFrm.THANG_Trailer);
        }

        private void phiếuHủyLịchPhátSóngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayPhieuHuyLichPhat();
        }

        private void phiếuBổSungLịchPhátSóngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayPhieuBoSung();
        }

        private void bảngThốngKêLịchXóaToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayBangThongKeLichXoa();
        }

        private void bảngThốngKêLịchXóaToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayBangThongKeLichXoa();
        }

        private void phiếuĐăngKýQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayPhieuDangKyQC();
        }

        private void bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayDoiChieuThoiLuong();
        }

        private void bảngTổngKếtTVCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayBangTongKetTVC();
        }

        private void bảngBànGiaoQuảngCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayBangBanGiaoMauQuangCao();
        }

        private void phiếuNghiệmThuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayPhieuNghiemThu();
        }

        private void thờiLượngQCKiêmNhậnNợToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayThoiLuongKiemNhanNo();
        }

        private void doanhThuQuảngCáoTheoKênhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayDoanhThuTheoKenh();
        }

        private void doanhThuQuảngCáoTheoChươngTrìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayDoanhThuTheoChuongTrinh();
        }

        private void biênBảnTổngHợpDanhThuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().bienbantonghopdanhthu();
        }

        private void phụLụcHDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CNPSFiltersFrm().DisplayPhuLucHD();
        }

        private void toolStripMenuItem12_Click_1(object sender, EventArgs e)
        {
            // Same appendix report as the previous item, called with true instead of the default
            // argument.
            new CNPSFiltersFrm().DisplayPhuLucHD(true);
        }
        #endregion

        #region Form events
        private void MainFrm_Load(object sender, EventArgs e)
        {
            // Only a saved width above zero is applied, so an unsaved setting leaves the designer
            // width in place. Just the width is restored, although FormClosing saves the full
            // size.
            if (Properties.Settings.Default.navSize.Width > 0)
                navBarControlMenu.Width = Properties.Settings.Default.navSize.Width;
            // The bounds tracked by Move and Resize are applied only if a size has been recorded.
            if (!_size.IsEmpty)
            {
                Size = _size;
                Location = _point;
            }
            // Menus are disabled before the login dialog opens, so cancelling it leaves the window
            // signed out. The server label is filled first so it is visible behind the dialog.
            SetupMenus(false);
            ShowServer();
            Login();
        }

        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on every close, so the navigation width is restored at the next
            // start.
            Properties.Settings.Default.navSize = navBarControlMenu.Size;
            Properties.Settings.Default.Save();
        }

        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The database is stopped only after the window has closed, once no child form can
            // still be using it.
            DataAccessServices.DBAccess.StopDB();
        }

        private void MainFrm_MdiChildActivate(object sender, EventArgs e)
        {
            // The as-cast sets _listFrm to null when the active child is not a list or no child is
            // active, which disables the toolbar, code box and F5 actions.
            _listFrm = ActiveMdiChild as ListObjectsFrm;
        }

        private void MainFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reloads only the active list; with no list in front the key does nothing.
            if (e.KeyCode == Keys.F5 && _listFrm != null)
                _listFrm.RefreshList();
        }

        private void MainFrm_Move(object sender, EventArgs e)
        {
            // Position and size are recorded only in the normal state, so maximising or minimising
            // never overwrites the last normal bounds.
            if (WindowState == FormWindowState.Normal)
                _point = Location;
        }

        private void MainFrm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
                _size = Size;
        }
        #endregion
    }
}
