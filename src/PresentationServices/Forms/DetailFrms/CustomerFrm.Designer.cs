namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class CustomerFrm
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TaxCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PrintedName = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_Kind = new System.Windows.Forms.ComboBox();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.buttonEditUserCtrl_CustomerGroup = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.textEdit_ERPCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Phone = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Fax = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Represent = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Position = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ERPCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Represent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Position.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(700, 50);
            this.detailInfrmUserCtrl2.TabIndex = 15;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(450, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(531, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(612, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 424);
            this.panel1.Size = new System.Drawing.Size(700, 50);
            this.panel1.TabIndex = 14;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(531, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(14, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(360, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Mã số thuế";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(18, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Tên";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 125);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Tên khi in";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 157);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Loại KH";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(360, 157);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Tình trạng";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 189);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Khách hàng cha";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(360, 189);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "ERP";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 221);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(35, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Địa chỉ";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 253);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(49, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Điện thoại";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(360, 253);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(18, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Fax";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 285);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(42, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Đại diện";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(360, 285);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(38, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Chức vụ";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 317);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(27, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Mô tả";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textEdit_Code.Location = new System.Drawing.Point(105, 58);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(235, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // textEdit_TaxCode
            // 
            this.textEdit_TaxCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TaxCode.Location = new System.Drawing.Point(450, 58);
            this.textEdit_TaxCode.Name = "textEdit_TaxCode";
            this.textEdit_TaxCode.Size = new System.Drawing.Size(235, 20);
            this.textEdit_TaxCode.TabIndex = 1;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(105, 90);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(580, 20);
            this.textEdit_Name.TabIndex = 2;
            // 
            // textEdit_PrintedName
            // 
            this.textEdit_PrintedName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_PrintedName.Location = new System.Drawing.Point(105, 122);
            this.textEdit_PrintedName.Name = "textEdit_PrintedName";
            this.textEdit_PrintedName.Size = new System.Drawing.Size(580, 20);
            this.textEdit_PrintedName.TabIndex = 3;
            // 
            // comboBox_Kind
            // 
            this.comboBox_Kind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_Kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Kind.FormattingEnabled = true;
            this.comboBox_Kind.Location = new System.Drawing.Point(105, 154);
            this.comboBox_Kind.Name = "comboBox_Kind";
            this.comboBox_Kind.Size = new System.Drawing.Size(235, 21);
            this.comboBox_Kind.TabIndex = 4;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(450, 154);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(235, 21);
            this.comboBox_Status.TabIndex = 5;
            // 
            // buttonEditUserCtrl_CustomerGroup
            // 
            this.buttonEditUserCtrl_CustomerGroup.EditButtonText = "";
            this.buttonEditUserCtrl_CustomerGroup.ListFrm = null;
            this.buttonEditUserCtrl_CustomerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditUserCtrl_CustomerGroup.Location = new System.Drawing.Point(105, 186);
            this.buttonEditUserCtrl_CustomerGroup.Name = "buttonEditUserCtrl_CustomerGroup";
            this.buttonEditUserCtrl_CustomerGroup.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_CustomerGroup.SelectedID = "";
            this.buttonEditUserCtrl_CustomerGroup.Size = new System.Drawing.Size(235, 22);
            this.buttonEditUserCtrl_CustomerGroup.TabIndex = 6;
            // 
            // textEdit_ERPCode
            // 
            this.textEdit_ERPCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ERPCode.Location = new System.Drawing.Point(450, 186);
            this.textEdit_ERPCode.Name = "textEdit_ERPCode";
            this.textEdit_ERPCode.Size = new System.Drawing.Size(235, 20);
            this.textEdit_ERPCode.TabIndex = 7;
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Address.Location = new System.Drawing.Point(105, 218);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Size = new System.Drawing.Size(580, 20);
            this.textEdit_Address.TabIndex = 8;
            // 
            // textEdit_Phone
            // 
            this.textEdit_Phone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textEdit_Phone.Location = new System.Drawing.Point(105, 250);
            this.textEdit_Phone.Name = "textEdit_Phone";
            this.textEdit_Phone.Size = new System.Drawing.Size(235, 20);
            this.textEdit_Phone.TabIndex = 9;
            // 
            // textEdit_Fax
            // 
            this.textEdit_Fax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Fax.Location = new System.Drawing.Point(450, 250);
            this.textEdit_Fax.Name = "textEdit_Fax";
            this.textEdit_Fax.Size = new System.Drawing.Size(235, 20);
            this.textEdit_Fax.TabIndex = 10;
            // 
            // textEdit_Represent
            // 
            this.textEdit_Represent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textEdit_Represent.Location = new System.Drawing.Point(105, 282);
            this.textEdit_Represent.Name = "textEdit_Represent";
            this.textEdit_Represent.Size = new System.Drawing.Size(235, 20);
            this.textEdit_Represent.TabIndex = 11;
            // 
            // textEdit_Position
            // 
            this.textEdit_Position.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Position.Location = new System.Drawing.Point(450, 282);
            this.textEdit_Position.Name = "textEdit_Position";
            this.textEdit_Position.Size = new System.Drawing.Size(235, 20);
            this.textEdit_Position.TabIndex = 12;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(105, 314);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(580, 96);
            this.memoEdit_Description.TabIndex = 13;
            // 
            // CustomerFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(700, 474);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEdit_Position);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textEdit_Represent);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textEdit_Fax);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textEdit_Phone);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textEdit_Address);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textEdit_ERPCode);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.buttonEditUserCtrl_CustomerGroup);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.comboBox_Kind);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_PrintedName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_TaxCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Info = "khách hàng";
            this.Name = "CustomerFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_TaxCode, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textEdit_PrintedName, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.comboBox_Kind, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_CustomerGroup, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.textEdit_ERPCode, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.textEdit_Address, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.textEdit_Phone, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.textEdit_Fax, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.textEdit_Represent, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.textEdit_Position, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ERPCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Represent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Position.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_TaxCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_PrintedName;
        private System.Windows.Forms.ComboBox comboBox_Kind;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_CustomerGroup;
        private DevExpress.XtraEditors.TextEdit textEdit_ERPCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_Phone;
        private DevExpress.XtraEditors.TextEdit textEdit_Fax;
        private DevExpress.XtraEditors.TextEdit textEdit_Represent;
        private DevExpress.XtraEditors.TextEdit textEdit_Position;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
