/*
 * Lets an operator assign one resource's permissions to users and groups through a modal dialog.
 * Display first sets the resource on the UIAuthorizationCtrl by ID or by code, shows only the
 * check boxes the resource's type allows, then opens the form; Load then fills both list boxes
 * from the controller. Selecting a user or group loads its PermissionDTO into the shared
 * _permission field and copies its bits and validity dates into the editors. Save rebuilds the
 * bits from the check boxes and hands the same object back to the controller. The add links use a
 * single-select browse list and refuse entries already listed; the delete links remove the
 * selection and reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public class AuthorizationFrm : Form
    {
        #region Fields
        /// <summary>
        /// Every read and write goes through this controller; its BusinessObjectID or
        /// BusinessObjectCode picks the resource being authorized.
        /// </summary>
        private UIAuthorizationCtrl _uICtrl = new UIAuthorizationCtrl();
        /// <summary>
        /// Bound as the list box DataSource; handlers index it with listBox_Groups.SelectedIndex,
        /// so it is reloaded after every add or delete to stay aligned.
        /// </summary>
        private IList<GroupModel> _groups;
        /// <summary>
        /// Indexed by listBox_Users.SelectedIndex in the same way and reloaded after every change.
        /// </summary>
        private IList<AppUserModel> _users;
        /// <summary>
        /// Permission of whichever user or group was selected last; Save writes to that one. Stays
        /// null until a selection, and Save returns early while it is null.
        /// </summary>
        private PermissionDTO _permission;
        #endregion

        #region Controls
        private IContainer components;
        private GroupBox groupBox1;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private GroupBox groupBox2;
        private CheckEdit checkEdit_Print;
        private CheckEdit checkEdit_Delete;
        private CheckEdit checkEdit_Update;
        private CheckEdit checkEdit_Read;
        private CheckEdit checkEdit_Create;
        private CheckEdit checkEdit_Full;
        private DateEdit dateEdit_ValidTo;
        private DateEdit dateEdit_ValidFrom;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LinkLabel linkLabel_AdUser;
        private LinkLabel linkLabel_AdGroup;
        private LinkLabel linkLabel_DeleteGroup;
        private Label label_Object;
        private ListBox listBox_Users;
        private ListBox listBox_Groups;
        private LinkLabel linkLabel_DeleteUser;
        private SimpleButton simpleButton_Save;
        private TextBox labelControl_Description;
        #endregion

        public AuthorizationFrm()
        {
            InitializeComponent();
            // Holds Guid.Empty until one of the Display overloads supplies the real resource.
            _uICtrl.BusinessObjectID = Guid.Empty;
        }

        private void linkLabel_AdUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AppUserListFrm frm = new AppUserListFrm();
            // An empty result from Browse means nothing was picked, so nothing is added.
            if (frm.Browse(ListFrmMode.SingleBrowse).Count > 0)
            {
                // The user is added only when the browse form's Result is DialogResult.None.
                if (frm.Result == DialogResult.None)
                {
                    // Linear scan by ID; a match shows the user name in an error box and returns
                    // without calling the controller.
                    for (int k = 0; k < listBox_Users.Items.Count; k++)
                    {
                        if (((AppUserModel)listBox_Users.Items[k]).ID == frm.SelectedID)
                        {
                            XtraMessageBox.Show(string.Format("Người dùng [{0}] đã được chọn trước đó", ((AppUserModel)listBox_Users.Items[k]).UserName), "Người dùng đã được chọn trước đó", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    _uICtrl.AddUser(frm.SelectedID);
                    // Reloads so that _users again matches the list box after the controller added
                    // the user.
                    LoadUsers();
                }
            }
        }
        /// <summary>
        /// Runs when ShowDialog first shows the form, which is after Display has set the resource
        /// on the controller.
        /// </summary>
        private void AuthorizationFrm_Load(object sender, EventArgs e)
        {
            LoadUsers();
            LoadGroups();
        }
        private void LoadGroups()
        {
            _groups = _uICtrl.GetGroups();
            listBox_Groups.DataSource = _groups;
            listBox_Groups.DisplayMember = "Code";
            listBox_Groups.ValueMember = "ID";
        }
        private void LoadUsers()
        {
            _users = _uICtrl.GetUsers();
            listBox_Users.DataSource = _users;
            listBox_Users.DisplayMember = "UserName";
            listBox_Users.ValueMember = "ID";
        }
        /// <summary>
        /// Identifies the resource by ID, then validates it and shows the dialog.
        /// </summary>
        internal void Display(Guid SelectedID)
        {
            _uICtrl.BusinessObjectID = SelectedID;
            ShowAuthToFrm();
        }
        private void ShowAuthToFrm()
        {
            ResourceDTO res = _uICtrl.Resource;
            // An unknown resource shows an error, and the form is never shown.
            if (res == null)
            {
                XtraMessageBox.Show("Có lỗi khi thực thi chức năng phân quyền", string.Format("không tìm thấy đối tượng trong hệ thống"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each box is visible only if its bit is set in the resource type; for example, a type
            // holding just the Read and Print bits hides Create, Update, Delete and Full.
            checkEdit_Create.Visible = (res.Type & (int)PermissionType.Create) == (int)PermissionType.Create;
            checkEdit_Read.Visible = (res.Type & (int)PermissionType.Read) == (int)PermissionType.Read;
            checkEdit_Update.Visible = (res.Type & (int)PermissionType.Update) == (int)PermissionType.Update;
            checkEdit_Delete.Visible = (res.Type & (int)PermissionType.Delete) == (int)PermissionType.Delete;
            checkEdit_Print.Visible = (res.Type & (int)PermissionType.Print) == (int)PermissionType.Print;
            checkEdit_Full.Visible = (res.Type & (int)PermissionType.FullAuth) == (int)PermissionType.FullAuth;
            this.Description = res.Description;
            // Modal; control returns to the caller only after the dialog closes.
            ShowDialog();
        }
        /// <summary>
        /// Same as the ID overload, but identifies the resource by code.
        /// </summary>
        internal void Display(string resCode)
        {
            _uICtrl.BusinessObjectCode = resCode;
            ShowAuthToFrm();
        }
        private void linkLabel_AdGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GroupListFrm frm = new GroupListFrm();
            // Same flow as adding a user, with a duplicate check on group ID, but it does not
            // check the browse form's Result.
            if (frm.Browse(ListFrmMode.SingleBrowse).Count > 0)
            {
                for (int k = 0; k < listBox_Groups.Items.Count; k++)
                {
                    if (((GroupModel)listBox_Groups.Items[k]).ID == frm.SelectedID)
                    {
                        XtraMessageBox.Show(string.Format("Nhóm [{0}] đã được chọn trước đó", ((GroupModel)listBox_Groups.Items[k]).Code), "Nhóm đã được chọn trước đó", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                _uICtrl.AddGroup(frm.SelectedID);
                LoadGroups();
            }
        }
        private void linkLabel_DeleteUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_users == null || listBox_Users.SelectedIndex < 0)
            {
                return;
            }
            // Passes the whole model to the controller, while group deletion passes only the ID.
            _uICtrl.DeleteUser(_users[listBox_Users.SelectedIndex]);
            LoadUsers();
        }
        private void listBox_Users_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no users or no selection, the five single-permission boxes and the object label
            // are cleared.
            if (_users == null || _users.Count <= 0 || listBox_Users.SelectedIndex < 0)
            {
                this.checkEdit_Create.Checked = false;
                this.checkEdit_Read.Checked = false;
                this.checkEdit_Update.Checked = false;
                this.checkEdit_Delete.Checked = false;
                this.checkEdit_Print.Checked = false;
                label_Object.Text = "";
                return;
            }
            _permission = _uICtrl.GetPermission(_users[listBox_Users.SelectedIndex].ID);
            // The suffix tells the operator that the loaded permission belongs to a user.
            label_Object.Text = _users[listBox_Users.SelectedIndex].UserName + " (người dùng)";
            UpdatePermissionToFrm();
        }
        /// <summary>
        /// Setting Checked fires the handlers below, and the order matters. Full is set first: if
        /// its bit is set, all five boxes get checked. Each box is then set from its own bit, and
        /// clearing any of them unchecks Full again. So with Full stored but Create missing, the
        /// final state is Create off and Full off.
        /// </summary>
        private void UpdatePermissionToFrm()
        {
            this.checkEdit_Full.Checked = (_permission.PermissionType & (int)PermissionType.FullAuth) == (int)PermissionType.FullAuth;
            this.checkEdit_Create.Checked = (_permission.PermissionType & (int)PermissionType.Create) == (int)PermissionType.Create;
            this.checkEdit_Read.Checked = (_permission.PermissionType & (int)PermissionType.Read) == (int)PermissionType.Read;
            this.checkEdit_Update.Checked = (_permission.PermissionType & (int)PermissionType.Update) == (int)PermissionType.Update;
            this.checkEdit_Delete.Checked = (_permission.PermissionType & (int)PermissionType.Delete) == (int)PermissionType.Delete;
            this.checkEdit_Print.Checked = (_permission.PermissionType & (int)PermissionType.Print) == (int)PermissionType.Print;
            this.dateEdit_ValidFrom.DateTime = _permission.ValidFrom;
            this.dateEdit_ValidTo.DateTime = _permission.ValidTo;
        }

        /// <summary>
        /// Only checking Full cascades; unchecking it leaves the five boxes as they are.
        /// </summary>
        private void checkEdit_Full_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_Full.Checked)
            {
                checkEdit_Create.Checked = checkEdit_Full.Checked;
                checkEdit_Read.Checked = checkEdit_Full.Checked;
                checkEdit_Update.Checked = checkEdit_Full.Checked;
                checkEdit_Delete.Checked = checkEdit_Full.Checked;
                checkEdit_Print.Checked = checkEdit_Full.Checked;
            }
        }
        private void checkEdit_Create_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking any single permission clears Full, so Full never stays checked next to an
            // unchecked box. Setting Full to false does not cascade back, because its handler acts
            // only when it is checked.
            if (!checkEdit_Create.Checked)
            {
                checkEdit_Full.Checked = checkEdit_Create.Checked;
            }
        }
        private void checkEdit_Read_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkEdit_Read.Checked)
            {
                checkEdit_Full.Checked = checkEdit_Read.Checked;
            }
        }
        private void checkEdit_Update_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkEdit_Update.Checked)
            {
                checkEdit_Full.Checked = checkEdit_Update.Checked;
            }
        }
        private void checkEdit_Delete_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkEdit_Delete.Checked)
            {
                checkEdit_Full.Checked = checkEdit_Delete.Checked;
            }
        }
        private void checkEdit_Print_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkEdit_Print.Checked)
            {
                checkEdit_Full.Checked = checkEdit_Print.Checked;
            }
        }
        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            if (_permission == null)
            {
                return;
            }
            // The value is rebuilt from None by adding the bit of each checked box. Full has no
            // branch here, so the saved value holds only the five individual bits.
            _permission.PermissionType = (int)PermissionType.None;
            if (checkEdit_Create.Checked)
            {
                _permission.PermissionType += (int)PermissionType.Create;
            }
            if (checkEdit_Read.Checked)
            {
                _permission.PermissionType += (int)PermissionType.Read;
            }
            if (checkEdit_Update.Checked)
            {
                _permission.PermissionType += (int)PermissionType.Update;
            }
            if (checkEdit_Delete.Checked)
            {
                _permission.PermissionType += (int)PermissionType.Delete;
            }
            if (checkEdit_Print.Checked)
            {
                _permission.PermissionType += (int)PermissionType.Print;
            }
            _permission.ValidFrom = dateEdit_ValidFrom.DateTime;
            _permission.ValidTo = dateEdit_ValidTo.DateTime;
            // The Print state is passed again as a separate argument, next to the updated
            // permission.
            _uICtrl.UpdatePermission(_permission, checkEdit_Print.Checked);
        }
        private void listBox_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Groups.SelectedIndex < 0)
            {
                label_Object.Text = "";
                return;
            }
            // Same flow as a user selection, but the permission is fetched per group ID, and the
            // label is marked as a group.
            _permission = _uICtrl.GetPermissionOfGroup(_groups[listBox_Groups.SelectedIndex].ID);
            label_Object.Text = _groups[listBox_Groups.SelectedIndex].Code + " (nhóm)";
            UpdatePermissionToFrm();
        }
        private void linkLabel_DeleteGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_groups == null || listBox_Groups.SelectedIndex < 0)
            {
                return;
            }
            // The controller removes the group by ID, then the list is rebound so that _groups
            // stays aligned with the list box.
            _uICtrl.DeleteGroup(_groups[listBox_Groups.SelectedIndex].ID);
            LoadGroups();
        }

        /// <summary>
        /// Write-only; shows the resource description in the read-only multiline text box at the
        /// top of the form.
        /// </summary>
        public string Description
        {
            set { this.labelControl_Description.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above. groupBox2 holds the date
        /// editors, the six check boxes and the Save button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AuthorizationFrm));
            this.groupBox1 = new GroupBox();
            this.labelControl_Description = new TextBox();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.groupBox2 = new GroupBox();
            this.simpleButton_Save = new SimpleButton();
            this.checkEdit_Print = new CheckEdit();
            this.checkEdit_Delete = new CheckEdit();
            this.checkEdit_Update = new CheckEdit();
            this.checkEdit_Read = new CheckEdit();
            this.checkEdit_Create = new CheckEdit();
            this.checkEdit_Full = new CheckEdit();
            this.dateEdit_ValidTo = new DateEdit();
            this.dateEdit_ValidFrom = new DateEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.linkLabel_AdUser = new LinkLabel();
            this.linkLabel_AdGroup = new LinkLabel();
            this.linkLabel_DeleteGroup = new LinkLabel();
            this.label_Object = new Label();
            this.listBox_Users = new ListBox();
            this.listBox_Groups = new ListBox();
            this.linkLabel_DeleteUser = new LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.checkEdit_Print.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit_Delete.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit_Update.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit_Read.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit_Create.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit_Full.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl_Description);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(517, 87);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.BackColor = Color.White;
            this.labelControl_Description.Dock = DockStyle.Fill;
            this.labelControl_Description.Location = new Point(3, 16);
            this.labelControl_Description.Multiline = true;
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.ReadOnly = true;
            this.labelControl_Description.Size = new Size(511, 68);
            this.labelControl_Description.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new Point(18, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(56, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Đối tượng";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new Point(295, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(60, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Gán quyền";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.simpleButton_Save);
            this.groupBox2.Controls.Add(this.checkEdit_Print);
            this.groupBox2.Controls.Add(this.checkEdit_Delete);
            this.groupBox2.Controls.Add(this.checkEdit_Update);
            this.groupBox2.Controls.Add(this.checkEdit_Read);
            this.groupBox2.Controls.Add(this.checkEdit_Create);
            this.groupBox2.Controls.Add(this.checkEdit_Full);
            this.groupBox2.Controls.Add(this.dateEdit_ValidTo);
            this.groupBox2.Controls.Add(this.dateEdit_ValidFrom);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Location = new Point(295, 159);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(233, 277);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Location = new Point(161, 243);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new Size(61, 25);
            this.simpleButton_Save.TabIndex = 8;
            this.simpleButton_Save.Text = "Cập nhật";
            this.simpleButton_Save.Click += new EventHandler(this.simpleButton_Save_Click);
            // 
            // checkEdit_Print
            // 
            this.checkEdit_Print.Location = new Point(6, 171);
            this.checkEdit_Print.Name = "checkEdit_Print";
            this.checkEdit_Print.Properties.Caption = "In danh sách";
            this.checkEdit_Print.Size = new Size(93, 19);
            this.checkEdit_Print.TabIndex = 7;
            this.checkEdit_Print.CheckedChanged += new EventHandler(this.checkEdit_Print_CheckedChanged);
            // 
            // checkEdit_Delete
            // 
            this.checkEdit_Delete.Location = new Point(6, 150);
            this.checkEdit_Delete.Name = "checkEdit_Delete";
            this.checkEdit_Delete.Properties.Caption = "Xóa";
            this.checkEdit_Delete.Size = new Size(75, 19);
            this.checkEdit_Delete.TabIndex = 6;
            this.checkEdit_Delete.CheckedChanged += new EventHandler(this.checkEdit_Delete_CheckedChanged);
            // 
            // checkEdit_Update
            // 
            this.checkEdit_Update.Location = new Point(6, 129);
            this.checkEdit_Update.Name = "checkEdit_Update";
            this.checkEdit_Update.Properties.Caption = "Cập nhật";
            this.checkEdit_Update.Size = new Size(75, 19);
            this.checkEdit_Update.TabIndex = 5;
            this.checkEdit_Update.CheckedChanged += new EventHandler(this.checkEdit_Update_CheckedChanged);
            // 
            // checkEdit_Read
            // 
            this.checkEdit_Read.Location = new Point(6, 108);
            this.checkEdit_Read.Name = "checkEdit_Read";
            this.checkEdit_Read.Properties.Caption = "Xem";
            this.checkEdit_Read.Size = new Size(75, 19);
            this.checkEdit_Read.TabIndex = 4;
            this.checkEdit_Read.CheckedChanged += new EventHandler(this.checkEdit_Read_CheckedChanged);
            // 
            // checkEdit_Create
            // 
            this.checkEdit_Create.Location = new Point(6, 87);
            this.checkEdit_Create.Name = "checkEdit_Create";
            this.checkEdit_Create.Properties.Caption = "Tạo mới";
            this.checkEdit_Create.Size = new Size(75, 19);
            this.checkEdit_Create.TabIndex = 3;
            this.checkEdit_Create.CheckedChanged += new EventHandler(this.checkEdit_Create_CheckedChanged);
            // 
            // checkEdit_Full
            // 
            this.checkEdit_Full.Location = new Point(6, 66);
            this.checkEdit_Full.Name = "checkEdit_Full";
            this.checkEdit_Full.Properties.Caption = "Toàn quyền";
            this.checkEdit_Full.Size = new Size(101, 19);
            this.checkEdit_Full.TabIndex = 2;
            this.checkEdit_Full.CheckedChanged += new EventHandler(this.checkEdit_Full_CheckedChanged);
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new Point(122, 40);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit_ValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dateEdit_ValidTo.Size = new Size(100, 20);
            this.dateEdit_ValidTo.TabIndex = 1;
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new Point(7, 40);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dateEdit_ValidFrom.Size = new Size(100, 20);
            this.dateEdit_ValidFrom.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(122, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(47, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Đến ngày";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(7, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(40, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Từ ngày";
            // 
            // linkLabel_AdUser
            // 
            this.linkLabel_AdUser.AutoSize = true;
            this.linkLabel_AdUser.Location = new Point(15, 283);
            this.linkLabel_AdUser.Name = "linkLabel_AdUser";
            this.linkLabel_AdUser.Size = new Size(90, 13);
            this.linkLabel_AdUser.TabIndex = 5;
            this.linkLabel_AdUser.TabStop = true;
            this.linkLabel_AdUser.Text = "Thêm người dùng";
            this.linkLabel_AdUser.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_AdUser_LinkClicked);
            // 
            // linkLabel_AdGroup
            // 
            this.linkLabel_AdGroup.AutoSize = true;
            this.linkLabel_AdGroup.Location = new Point(18, 151);
            this.linkLabel_AdGroup.Name = "linkLabel_AdGroup";
            this.linkLabel_AdGroup.Size = new Size(63, 13);
            this.linkLabel_AdGroup.TabIndex = 1;
            this.linkLabel_AdGroup.TabStop = true;
            this.linkLabel_AdGroup.Text = "Thêm nhóm";
            this.linkLabel_AdGroup.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_AdGroup_LinkClicked);
            // 
            // linkLabel_DeleteGroup
            // 
            this.linkLabel_DeleteGroup.AutoSize = true;
            this.linkLabel_DeleteGroup.Location = new Point(160, 151);
            this.linkLabel_DeleteGroup.Name = "linkLabel_DeleteGroup";
            this.linkLabel_DeleteGroup.Size = new Size(26, 13);
            this.linkLabel_DeleteGroup.TabIndex = 2;
            this.linkLabel_DeleteGroup.TabStop = true;
            this.linkLabel_DeleteGroup.Text = "Xóa";
            this.linkLabel_DeleteGroup.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_DeleteGroup_LinkClicked);
            // 
            // label_Object
            // 
            this.label_Object.AutoSize = true;
            this.label_Object.Location = new Point(292, 140);
            this.label_Object.Name = "label_Object";
            this.label_Object.Size = new Size(29, 13);
            this.label_Object.TabIndex = 0;
            this.label_Object.Text = "User";
            // 
            // listBox_Users
            // 
            this.listBox_Users.FormattingEnabled = true;
            this.listBox_Users.Location = new Point(18, 302);
            this.listBox_Users.Name = "listBox_Users";
            this.listBox_Users.Size = new Size(228, 134);
            this.listBox_Users.TabIndex = 7;
            this.listBox_Users.SelectedIndexChanged += new EventHandler(this.listBox_Users_SelectedIndexChanged);
            // 
            // listBox_Groups
            // 
            this.listBox_Groups.FormattingEnabled = true;
            this.listBox_Groups.Location = new Point(18, 167);
            this.listBox_Groups.Name = "listBox_Groups";
            this.listBox_Groups.Size = new Size(228, 95);
            this.listBox_Groups.TabIndex = 3;
            this.listBox_Groups.SelectedIndexChanged += new EventHandler(this.listBox_Groups_SelectedIndexChanged);
            // 
            // linkLabel_DeleteUser
            // 
            this.linkLabel_DeleteUser.AutoSize = true;
            this.linkLabel_DeleteUser.Location = new Point(160, 283);
            this.linkLabel_DeleteUser.Name = "linkLabel_DeleteUser";
            this.linkLabel_DeleteUser.Size = new Size(26, 13);
            this.linkLabel_DeleteUser.TabIndex = 6;
            this.linkLabel_DeleteUser.TabStop = true;
            this.linkLabel_DeleteUser.Text = "Xóa";
            this.linkLabel_DeleteUser.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_DeleteUser_LinkClicked);
            // 
            // AuthorizationFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(546, 458);
            this.Controls.Add(this.linkLabel_DeleteUser);
            this.Controls.Add(this.listBox_Groups);
            this.Controls.Add(this.listBox_Users);
            this.Controls.Add(this.label_Object);
            this.Controls.Add(this.linkLabel_DeleteGroup);
            this.Controls.Add(this.linkLabel_AdGroup);
            this.Controls.Add(this.linkLabel_AdUser);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AuthorizationFrm";
            this.Text = "Phân quyền";
            this.Load += new EventHandler(this.AuthorizationFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.checkEdit_Print.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit_Delete.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit_Update.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit_Read.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit_Create.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit_Full.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
