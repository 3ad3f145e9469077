namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ContractFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Customer = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_ContractType = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Employee = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Block = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SignDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_SignSource = new System.Windows.Forms.ComboBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Content = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.listObjectsUserCtrl_ContractSection = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SignDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Content.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(780, 50);
            this.detailInfrmUserCtrl2.TabIndex = 14;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(531, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(612, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(693, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 554);
            this.panel1.Size = new System.Drawing.Size(780, 50);
            this.panel1.TabIndex = 13;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(612, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Số HĐ";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Code.Location = new System.Drawing.Point(122, 63);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(256, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(390, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Status.Location = new System.Drawing.Point(500, 63);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(256, 21);
            this.comboBox_Status.TabIndex = 1;
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 99);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Khách hàng";
            // 
            // buttonEditUserCtrl_Customer
            // 
            this.buttonEditUserCtrl_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Customer.Location = new System.Drawing.Point(122, 96);
            this.buttonEditUserCtrl_Customer.Name = "buttonEditUserCtrl_Customer";
            this.buttonEditUserCtrl_Customer.Size = new System.Drawing.Size(256, 22);
            this.buttonEditUserCtrl_Customer.TabIndex = 2;
            this.buttonEditUserCtrl_Customer.EditButtonText = "";
            this.buttonEditUserCtrl_Customer.ListFrm = null;
            this.buttonEditUserCtrl_Customer.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Customer.SelectedID = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(390, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Loại hợp đồng";
            // 
            // buttonEditUserCtrl_ContractType
            // 
            this.buttonEditUserCtrl_ContractType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_ContractType.Location = new System.Drawing.Point(500, 96);
            this.buttonEditUserCtrl_ContractType.Name = "buttonEditUserCtrl_ContractType";
            this.buttonEditUserCtrl_ContractType.Size = new System.Drawing.Size(256, 22);
            this.buttonEditUserCtrl_ContractType.TabIndex = 3;
            this.buttonEditUserCtrl_ContractType.EditButtonText = "";
            this.buttonEditUserCtrl_ContractType.ListFrm = null;
            this.buttonEditUserCtrl_ContractType.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractType.SelectedID = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 134);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "NV quản lý";
            // 
            // buttonEditUserCtrl_Employee
            // 
            this.buttonEditUserCtrl_Employee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Employee.Location = new System.Drawing.Point(122, 131);
            this.buttonEditUserCtrl_Employee.Name = "buttonEditUserCtrl_Employee";
            this.buttonEditUserCtrl_Employee.Size = new System.Drawing.Size(256, 22);
            this.buttonEditUserCtrl_Employee.TabIndex = 4;
            this.buttonEditUserCtrl_Employee.EditButtonText = "";
            this.buttonEditUserCtrl_Employee.ListFrm = null;
            this.buttonEditUserCtrl_Employee.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Employee.SelectedID = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(390, 134);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Block tài trợ";
            // 
            // buttonEditUserCtrl_Block
            // 
            this.buttonEditUserCtrl_Block.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Block.Location = new System.Drawing.Point(500, 131);
            this.buttonEditUserCtrl_Block.Name = "buttonEditUserCtrl_Block";
            this.buttonEditUserCtrl_Block.Size = new System.Drawing.Size(256, 22);
            this.buttonEditUserCtrl_Block.TabIndex = 5;
            this.buttonEditUserCtrl_Block.EditButtonText = "";
            this.buttonEditUserCtrl_Block.ListFrm = null;
            this.buttonEditUserCtrl_Block.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Block.SelectedID = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 169);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Ngày ký";
            // 
            // dateEdit_SignDate
            // 
            this.dateEdit_SignDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_SignDate.Location = new System.Drawing.Point(122, 166);
            this.dateEdit_SignDate.Name = "dateEdit_SignDate";
            this.dateEdit_SignDate.Size = new System.Drawing.Size(256, 20);
            this.dateEdit_SignDate.TabIndex = 6;
            this.dateEdit_SignDate.EditValue = null;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(390, 169);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Đơn vị ký";
            // 
            // comboBox_SignSource
            // 
            this.comboBox_SignSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SignSource.Location = new System.Drawing.Point(500, 166);
            this.comboBox_SignSource.Name = "comboBox_SignSource";
            this.comboBox_SignSource.Size = new System.Drawing.Size(256, 21);
            this.comboBox_SignSource.TabIndex = 7;
            this.comboBox_SignSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SignSource.FormattingEnabled = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 202);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Hiệu lực từ";
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(122, 199);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(256, 20);
            this.dateEdit_ValidFrom.TabIndex = 8;
            this.dateEdit_ValidFrom.EditValue = null;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(390, 202);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Hiệu lực đến";
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(500, 199);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(256, 20);
            this.dateEdit_ValidTo.TabIndex = 9;
            this.dateEdit_ValidTo.EditValue = null;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 235);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Nội dung";
            // 
            // textEdit_Content
            // 
            this.textEdit_Content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Content.Location = new System.Drawing.Point(122, 232);
            this.textEdit_Content.Name = "textEdit_Content";
            this.textEdit_Content.Size = new System.Drawing.Size(634, 20);
            this.textEdit_Content.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 268);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(122, 265);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(634, 40);
            this.memoEdit_Description.TabIndex = 11;
            // 
            // listObjectsUserCtrl_ContractSection
            // 
            this.listObjectsUserCtrl_ContractSection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listObjectsUserCtrl_ContractSection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl_ContractSection.DetailForm = null;
            this.listObjectsUserCtrl_ContractSection.ListForm = null;
            this.listObjectsUserCtrl_ContractSection.Location = new System.Drawing.Point(12, 318);
            this.listObjectsUserCtrl_ContractSection.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_ContractSection.ModelType = null;
            this.listObjectsUserCtrl_ContractSection.Name = "listObjectsUserCtrl_ContractSection";
            this.listObjectsUserCtrl_ContractSection.ObjectListName = "điều khoản";
            this.listObjectsUserCtrl_ContractSection.Size = new System.Drawing.Size(756, 220);
            this.listObjectsUserCtrl_ContractSection.TabIndex = 12;
            this.listObjectsUserCtrl_ContractSection.UICtrl = null;
            // 
            // ContractFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(780, 604);
            this.Controls.Add(this.listObjectsUserCtrl_ContractSection);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textEdit_Content);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.dateEdit_ValidTo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.dateEdit_ValidFrom);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.comboBox_SignSource);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.dateEdit_SignDate);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.buttonEditUserCtrl_Block);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.buttonEditUserCtrl_Employee);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.buttonEditUserCtrl_ContractType);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.buttonEditUserCtrl_Customer);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Name = "ContractFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Customer, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_ContractType, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Employee, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Block, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.dateEdit_SignDate, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.comboBox_SignSource, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidFrom, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidTo, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.textEdit_Content, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.listObjectsUserCtrl_ContractSection, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SignDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Content.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Employee;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Block;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit_SignDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.ComboBox comboBox_SignSource;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_Content;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_ContractSection;
    }
}
