using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a user group (nhóm người dùng): code, name, description and the member
    /// users. Members are added (picked in AppUserListFrm) and removed at once, link by link; the
    /// group itself must be saved first.
    /// </summary>
    public partial class GroupFrm : DetailFrm
    {
        public GroupFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIGroupCtrl();

            // Only direct children of the form are hooked; the buttons inside panel1 raise no
            // change or focus events here. The member list is not a field of the group.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl == listBox_Members || ctrl is LinkLabel)
                    continue;
                ctrl.TextChanged += new System.EventHandler(ChildControlsChanged);
                ctrl.Enter += new System.EventHandler(ctrl_Enter);
                ctrl.Leave += new System.EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            GroupModel group = _uIDetailCtrl.ObjModel as GroupModel;
            textEdit_Code.Text = group.Code;
            textEdit_Name.Text = group.Name;
            memoEdit_Description.Text = group.Description;
            LoadMembers();
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update. Members are never written here.
            GroupModel group = new GroupModel();
            group.Code = textEdit_Code.Text;
            group.Name = textEdit_Name.Text;
            group.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = group;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        public override object GetDictionary(string name)
        {
            return null;
        }

        /// <summary>
        /// Shows the stored members of the group (none for a new group).
        /// </summary>
        private void LoadMembers()
        {
            listBox_Members.DataSource = ((UIGroupCtrl)_uIDetailCtrl).GetMembers();
            listBox_Members.DisplayMember = "UserName";
            listBox_Members.ValueMember = "ID";
        }

        /// <summary>
        /// Changing members needs the right to update the group, and a saved group.
        /// </summary>
        private bool CanChangeMembers()
        {
            if (!CurrentPermission.CanUpdate)
            {
                XtraMessageBox.Show("Bạn không có quyền sửa " + Info + ".", "Không có quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (ISNew || ObjID == Guid.Empty)
            {
                XtraMessageBox.Show("Hãy lưu nhóm trước khi thêm hoặc xóa thành viên.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void linkLabel_Add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!CanChangeMembers())
                return;
            AppUserListFrm frm = new AppUserListFrm();
            frm.Browse(ListFrmMode.SingleBrowse);
            // Exit means the picker was closed without a choice, so no member is added.
            if (frm.Result == ListObjectsFrm.ListFrmResult.Exit || frm.SelectedID == Guid.Empty)
                return;
            if (_uIDetailCtrl.AddMember(frm.SelectedID))
                LoadMembers();
            else
                XtraMessageBox.Show("Không thêm được thành viên.\r\n" + ((UIGroupCtrl)_uIDetailCtrl).GetMemberErrors(), "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void linkLabel_Delete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AppUserModel member = listBox_Members.SelectedItem as AppUserModel;
            if (member == null || !CanChangeMembers())
                return;
            if (XtraMessageBox.Show(string.Format("Bỏ người dùng [{0}] khỏi nhóm?", member.UserName), "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (_uIDetailCtrl.DeleteMem(member))
                LoadMembers();
            else
                XtraMessageBox.Show("Không xóa được thành viên.\r\n" + ((UIGroupCtrl)_uIDetailCtrl).GetMemberErrors(), "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
