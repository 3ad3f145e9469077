/*
 * Edits an organisation record in a detail form built on DetailFrm, with its code, name and note
 * plus a list of member users. The constructor attaches a UIOrgCtrl whose ObjModel carries the
 * data: DataToForm copies it into the controls and FormToData builds a new model from them. The
 * add and delete links create or remove a member link directly, then reload the form through
 * DataToForm. SetupSecurity narrows permissions for non-admin users.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.Security;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.ListFrms;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public class OrgFrm : DetailFrm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.LinkLabel linkLabel_Delete;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private System.Windows.Forms.LinkLabel linkLabel_Add;
        private System.Windows.Forms.ListBox listBox_Members;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel_Delete = new System.Windows.Forms.LinkLabel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.linkLabel_Add = new System.Windows.Forms.LinkLabel();
            this.listBox_Members = new System.Windows.Forms.ListBox();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(512, 39);
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(252, 4);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(333, 4);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(414, 4);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 508);
            this.panel1.Size = new System.Drawing.Size(510, 50);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(171, 6);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 128);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Mô tả";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(18, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Tên";
            // 
            // linkLabel_Delete
            // 
            this.linkLabel_Delete.AutoSize = true;
            this.linkLabel_Delete.Location = new System.Drawing.Point(450, 208);
            this.linkLabel_Delete.Name = "linkLabel_Delete";
            this.linkLabel_Delete.Size = new System.Drawing.Size(26, 13);
            this.linkLabel_Delete.TabIndex = 15;
            this.linkLabel_Delete.TabStop = true;
            this.linkLabel_Delete.Text = "Xóa";
            this.linkLabel_Delete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Delete_LinkClicked);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 208);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Danh sách thành viên";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(69, 125);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(407, 57);
            this.memoEdit_Description.TabIndex = 13;
            // 
            // linkLabel_Add
            // 
            this.linkLabel_Add.AutoSize = true;
            this.linkLabel_Add.Location = new System.Drawing.Point(403, 208);
            this.linkLabel_Add.Name = "linkLabel_Add";
            this.linkLabel_Add.Size = new System.Drawing.Size(34, 13);
            this.linkLabel_Add.TabIndex = 14;
            this.linkLabel_Add.TabStop = true;
            this.linkLabel_Add.Text = "Thêm";
            this.linkLabel_Add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Add_LinkClicked);
            // 
            // listBox_Members
            // 
            this.listBox_Members.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_Members.FormattingEnabled = true;
            this.listBox_Members.Location = new System.Drawing.Point(69, 240);
            this.listBox_Members.Name = "listBox_Members";
            this.listBox_Members.Size = new System.Drawing.Size(407, 225);
            this.listBox_Members.TabIndex = 16;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(69, 93);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(407, 20);
            this.textEdit_Name.TabIndex = 12;
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Code.Location = new System.Drawing.Point(69, 61);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(407, 20);
            this.textEdit_Code.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(14, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Mã";
            // 
            // OrgFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BusinessObject = "Org";
            this.ClientSize = new System.Drawing.Size(510, 558);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.linkLabel_Delete);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.linkLabel_Add);
            this.Controls.Add(this.listBox_Members);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Name = "OrgFrm";
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.listBox_Members, 0);
            this.Controls.SetChildIndex(this.linkLabel_Add, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.linkLabel_Delete, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public OrgFrm()
        {
            // InitializeComponent must run first, because the loop below subscribes only to
            // controls already in Controls, and only to direct children of the form.
            this.InitializeComponent();
            this._uIDetailCtrl = new ELVELIA.PresentationServices.UIController.UIOrgCtrl();

            foreach (System.Windows.Forms.Control ctrl in Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
            }
            Info = "Đơn vị";
        }

        protected override void DataToForm()
        {
            // The cast throws if the controller's ObjModel is not an OrgModel.
            OrgModel org = (OrgModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = org.Code;
            textEdit_Name.Text = org.Name;
            memoEdit_Description.Text = org.Note;

            // A new list is bound on every call, so each reload after an add or delete replaces
            // the shown members. ValueMember "ID" is what the delete handler reads back as a Guid.
            IList<AppUserModel> users = new List<AppUserModel>();
            Mapper.AppUserModelListCast(org.GetUsers(), ref users);
            listBox_Members.DataSource = users;
            listBox_Members.DisplayMember = "UserName";
            listBox_Members.ValueMember = "ID";
        }


        protected override void FormToData()
        {
            // Only Code, Name and Note are set here. Any other OrgModel property keeps the default
            // of a newly created object.
            OrgModel org = new OrgModel();
            org.Code = this.textEdit_Code.Text;
            org.Name = this.textEdit_Name.Text;
            org.Note = this.memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = org;
        }

        public override IList<MyControl> GetControlFields()
        {
            // The list is always returned empty.
            IList<MyControl> lstControl = new List<MyControl>();

            return lstControl;
        }

        public override object GetDictionary(string name)
        {
            return null;
        }

        private void linkLabel_Add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AppUserListFrm frm = new AppUserListFrm();
            frm.Browse(ListFrmMode.SingleBrowse);
            // If the user leaves the browse form with Exit, nothing is saved.
            if (frm.Result == ListObjectsFrm.ListFrmResult.Exit) 
                return;
            // The link uses the controller's current ObjID. The form reloads only when Save
            // returns true.
            Org_AppUser org_user = new Org_AppUser(new DataTranslationServices.DataTranslationObjects.Org_AppUserDTO(){OrgID = _uIDetailCtrl.ObjID, AppUserID = frm.SelectedID});
            if (org_user.Save())
                DataToForm();
        }

        private void linkLabel_Delete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (listBox_Members.SelectedValue == null)
                return;
            // The unboxing to Guid depends on the ID member bound in DataToForm being a Guid.
            if (Org_AppUser.DeleteByID((Guid)listBox_Members.SelectedValue))
                DataToForm();
        }

        public override void SetupSecurity()
        {
            base.SetupSecurity();
            // Non-admins get a fixed Permission that replaces whatever the base call set. Admins
            // keep the base result.
            if (!SecurityManager.IsAdmin())
                _permission = new Permission(false, true, false, false, false);
        }
    }
}
