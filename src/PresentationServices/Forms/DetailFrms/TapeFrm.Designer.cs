namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class TapeFrm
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
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditUserCtrl_Customer = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Product = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_AdType = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.textEdit_Campaign = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit_Duration = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_PaidDuration = new DevExpress.XtraEditors.SpinEdit();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.dateEdit_ApprovedDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_IsAllowGolden = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_IsAllowPriority = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Campaign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Duration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PaidDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ApprovedDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ApprovedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsAllowGolden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsAllowPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(700, 50);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(450, 6);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(531, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(612, 6);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 370);
            this.panel1.Size = new System.Drawing.Size(700, 50);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(531, 6);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(360, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 102);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Khách hàng";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(360, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Sản phẩm";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Loại quảng cáo";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(360, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Chiến dịch";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 168);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Thời lượng (s)";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(360, 168);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "T/L tính tiền (s)";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 201);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Trạng thái";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(360, 201);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Ngày duyệt";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 234);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Hiệu lực từ";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(360, 234);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Hiệu lực đến";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(13, 300);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Mô tả";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Location = new System.Drawing.Point(106, 66);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(235, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(453, 66);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(235, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // buttonEditUserCtrl_Customer
            // 
            this.buttonEditUserCtrl_Customer.EditButtonText = "";
            this.buttonEditUserCtrl_Customer.ListFrm = null;
            this.buttonEditUserCtrl_Customer.Location = new System.Drawing.Point(106, 99);
            this.buttonEditUserCtrl_Customer.Name = "buttonEditUserCtrl_Customer";
            this.buttonEditUserCtrl_Customer.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Customer.SelectedID = "";
            this.buttonEditUserCtrl_Customer.Size = new System.Drawing.Size(235, 22);
            this.buttonEditUserCtrl_Customer.TabIndex = 2;
            // 
            // buttonEditUserCtrl_Product
            // 
            this.buttonEditUserCtrl_Product.EditButtonText = "";
            this.buttonEditUserCtrl_Product.ListFrm = null;
            this.buttonEditUserCtrl_Product.Location = new System.Drawing.Point(453, 99);
            this.buttonEditUserCtrl_Product.Name = "buttonEditUserCtrl_Product";
            this.buttonEditUserCtrl_Product.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Product.SelectedID = "";
            this.buttonEditUserCtrl_Product.Size = new System.Drawing.Size(235, 22);
            this.buttonEditUserCtrl_Product.TabIndex = 3;
            // 
            // buttonEditUserCtrl_AdType
            // 
            this.buttonEditUserCtrl_AdType.EditButtonText = "";
            this.buttonEditUserCtrl_AdType.ListFrm = null;
            this.buttonEditUserCtrl_AdType.Location = new System.Drawing.Point(106, 132);
            this.buttonEditUserCtrl_AdType.Name = "buttonEditUserCtrl_AdType";
            this.buttonEditUserCtrl_AdType.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_AdType.SelectedID = "";
            this.buttonEditUserCtrl_AdType.Size = new System.Drawing.Size(235, 22);
            this.buttonEditUserCtrl_AdType.TabIndex = 4;
            // 
            // textEdit_Campaign
            // 
            this.textEdit_Campaign.Location = new System.Drawing.Point(453, 132);
            this.textEdit_Campaign.Name = "textEdit_Campaign";
            this.textEdit_Campaign.Size = new System.Drawing.Size(235, 20);
            this.textEdit_Campaign.TabIndex = 5;
            // 
            // spinEdit_Duration
            // 
            this.spinEdit_Duration.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Duration.Location = new System.Drawing.Point(106, 165);
            this.spinEdit_Duration.Name = "spinEdit_Duration";
            this.spinEdit_Duration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Duration.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinEdit_Duration.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_Duration.TabIndex = 6;
            // 
            // spinEdit_PaidDuration
            // 
            this.spinEdit_PaidDuration.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PaidDuration.Location = new System.Drawing.Point(453, 165);
            this.spinEdit_PaidDuration.Name = "spinEdit_PaidDuration";
            this.spinEdit_PaidDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PaidDuration.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinEdit_PaidDuration.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_PaidDuration.TabIndex = 7;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.Location = new System.Drawing.Point(106, 198);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Size = new System.Drawing.Size(235, 21);
            this.comboBox_Status.TabIndex = 8;
            // 
            // dateEdit_ApprovedDate
            // 
            this.dateEdit_ApprovedDate.EditValue = null;
            this.dateEdit_ApprovedDate.Location = new System.Drawing.Point(453, 198);
            this.dateEdit_ApprovedDate.Name = "dateEdit_ApprovedDate";
            this.dateEdit_ApprovedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ApprovedDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ApprovedDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ApprovedDate.TabIndex = 9;
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(106, 231);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidFrom.TabIndex = 10;
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(453, 231);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidTo.TabIndex = 11;
            // 
            // checkEdit_IsAllowGolden
            // 
            this.checkEdit_IsAllowGolden.Location = new System.Drawing.Point(104, 264);
            this.checkEdit_IsAllowGolden.Name = "checkEdit_IsAllowGolden";
            this.checkEdit_IsAllowGolden.Properties.Caption = "Cho phép giờ vàng";
            this.checkEdit_IsAllowGolden.Size = new System.Drawing.Size(150, 19);
            this.checkEdit_IsAllowGolden.TabIndex = 12;
            // 
            // checkEdit_IsAllowPriority
            // 
            this.checkEdit_IsAllowPriority.Location = new System.Drawing.Point(451, 264);
            this.checkEdit_IsAllowPriority.Name = "checkEdit_IsAllowPriority";
            this.checkEdit_IsAllowPriority.Properties.Caption = "Cho phép ưu tiên";
            this.checkEdit_IsAllowPriority.Size = new System.Drawing.Size(150, 19);
            this.checkEdit_IsAllowPriority.TabIndex = 13;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(106, 297);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(582, 60);
            this.memoEdit_Description.TabIndex = 14;
            // 
            // TapeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.checkEdit_IsAllowPriority);
            this.Controls.Add(this.checkEdit_IsAllowGolden);
            this.Controls.Add(this.dateEdit_ValidTo);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.dateEdit_ValidFrom);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.dateEdit_ApprovedDate);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.spinEdit_PaidDuration);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_Duration);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEdit_Campaign);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.buttonEditUserCtrl_AdType);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.buttonEditUserCtrl_Product);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.buttonEditUserCtrl_Customer);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Name = "TapeFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Customer, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Product, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_AdType, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.textEdit_Campaign, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.spinEdit_Duration, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.spinEdit_PaidDuration, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.dateEdit_ApprovedDate, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidFrom, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidTo, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsAllowGolden, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsAllowPriority, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Campaign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Duration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PaidDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ApprovedDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ApprovedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsAllowGolden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsAllowPriority.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Customer;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Product;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_AdType;
        private DevExpress.XtraEditors.TextEdit textEdit_Campaign;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Duration;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PaidDuration;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.DateEdit dateEdit_ApprovedDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsAllowGolden;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsAllowPriority;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
