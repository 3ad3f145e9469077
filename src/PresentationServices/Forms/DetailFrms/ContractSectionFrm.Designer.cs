namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ContractSectionFrm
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
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditUserCtrl_ContractType = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.comboBox_Currency = new System.Windows.Forms.ComboBox();
            this.comboBox_IncomePolicy = new System.Windows.Forms.ComboBox();
            this.comboBox_InvoicePolicy = new System.Windows.Forms.ComboBox();
            this.comboBox_BookPolicy = new System.Windows.Forms.ComboBox();
            this.comboBox_PriorityPolicy = new System.Windows.Forms.ComboBox();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.spinEdit_Discount = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_InvoiceDay = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_PaymentDay = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBox_CType = new System.Windows.Forms.ComboBox();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PriorityDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_BonusDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxPrioritySpot = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_MaxBookSpot = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_MaxPriorityValue = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxBookValue = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_ExcludeValue = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_Value = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.spinEdit_MaGRPPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxGRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_CPRP = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_RequestRating = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.listObjectsUserCtrl1 = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.listObjectsUserCtrl2 = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.listObjectsUserCtrl_SectionPrice = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.simpleButton_CopyFrom = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PaymentDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BonusDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPrioritySpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookSpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPriorityValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ExcludeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Value.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaGRPPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RequestRating.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Location = new System.Drawing.Point(0, -1);
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(751, 50);
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(721, 3);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(802, 3);
            this.button_Save.TabIndex = 1;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(883, 3);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 607);
            this.panel1.Size = new System.Drawing.Size(751, 50);
            this.panel1.TabIndex = 1;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(1412, 3);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã điều khoản";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(399, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tình trạng";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Tên điều khoản";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(399, 51);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(19, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Loại";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Hiệu lực từ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(399, 79);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(20, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Đến";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 134);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Giá trị thu";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(399, 134);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Trao đổi";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 164);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Chiếc khấu";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(399, 164);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Đơn vị tiền tệ";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 194);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Tính doanh thu";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(399, 194);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Báo hóa đơn";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(15, 224);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Tính tiền book";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(399, 224);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(74, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Tính phí ưu tiên";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(15, 254);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(80, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Ngày lập Invoice";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(399, 254);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(81, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "Ngày thanh toán";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(15, 349);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(84, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Giá trị book tối đa";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(399, 349);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Số spot";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(15, 382);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(95, 13);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "Giá trị ưu tiên tối đa";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(399, 382);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 13);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "Số spot";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(15, 436);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(27, 13);
            this.labelControl25.TabIndex = 31;
            this.labelControl25.Text = "Mô tả";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Location = new System.Drawing.Point(137, 16);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(233, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(501, 16);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(233, 21);
            this.comboBox_Status.TabIndex = 1;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(137, 46);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(233, 20);
            this.textEdit_Name.TabIndex = 2;
            // 
            // buttonEditUserCtrl_ContractType
            // 
            this.buttonEditUserCtrl_ContractType.EditButtonText = "";
            this.buttonEditUserCtrl_ContractType.ListFrm = null;
            this.buttonEditUserCtrl_ContractType.Location = new System.Drawing.Point(501, 47);
            this.buttonEditUserCtrl_ContractType.Name = "buttonEditUserCtrl_ContractType";
            this.buttonEditUserCtrl_ContractType.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractType.SelectedID = "";
            this.buttonEditUserCtrl_ContractType.Size = new System.Drawing.Size(233, 22);
            this.buttonEditUserCtrl_ContractType.TabIndex = 3;
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(137, 76);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(233, 20);
            this.dateEdit_ValidFrom.TabIndex = 4;
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(501, 76);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(233, 20);
            this.dateEdit_ValidTo.TabIndex = 5;
            // 
            // comboBox_Currency
            // 
            this.comboBox_Currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Currency.FormattingEnabled = true;
            this.comboBox_Currency.Location = new System.Drawing.Point(501, 157);
            this.comboBox_Currency.Name = "comboBox_Currency";
            this.comboBox_Currency.Size = new System.Drawing.Size(233, 21);
            this.comboBox_Currency.TabIndex = 9;
            // 
            // comboBox_IncomePolicy
            // 
            this.comboBox_IncomePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IncomePolicy.FormattingEnabled = true;
            this.comboBox_IncomePolicy.Location = new System.Drawing.Point(137, 191);
            this.comboBox_IncomePolicy.Name = "comboBox_IncomePolicy";
            this.comboBox_IncomePolicy.Size = new System.Drawing.Size(233, 21);
            this.comboBox_IncomePolicy.TabIndex = 10;
            // 
            // comboBox_InvoicePolicy
            // 
            this.comboBox_InvoicePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoicePolicy.FormattingEnabled = true;
            this.comboBox_InvoicePolicy.Location = new System.Drawing.Point(501, 186);
            this.comboBox_InvoicePolicy.Name = "comboBox_InvoicePolicy";
            this.comboBox_InvoicePolicy.Size = new System.Drawing.Size(233, 21);
            this.comboBox_InvoicePolicy.TabIndex = 11;
            // 
            // comboBox_BookPolicy
            // 
            this.comboBox_BookPolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BookPolicy.FormattingEnabled = true;
            this.comboBox_BookPolicy.Location = new System.Drawing.Point(137, 221);
            this.comboBox_BookPolicy.Name = "comboBox_BookPolicy";
            this.comboBox_BookPolicy.Size = new System.Drawing.Size(233, 21);
            this.comboBox_BookPolicy.TabIndex = 12;
            // 
            // comboBox_PriorityPolicy
            // 
            this.comboBox_PriorityPolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PriorityPolicy.FormattingEnabled = true;
            this.comboBox_PriorityPolicy.Location = new System.Drawing.Point(501, 217);
            this.comboBox_PriorityPolicy.Name = "comboBox_PriorityPolicy";
            this.comboBox_PriorityPolicy.Size = new System.Drawing.Size(233, 21);
            this.comboBox_PriorityPolicy.TabIndex = 13;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(137, 433);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(597, 63);
            this.memoEdit_Description.TabIndex = 23;
            // 
            // spinEdit_Discount
            // 
            this.spinEdit_Discount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Discount.Location = new System.Drawing.Point(137, 161);
            this.spinEdit_Discount.Name = "spinEdit_Discount";
            this.spinEdit_Discount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Discount.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_Discount.TabIndex = 8;
            // 
            // spinEdit_InvoiceDay
            // 
            this.spinEdit_InvoiceDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_InvoiceDay.Location = new System.Drawing.Point(137, 251);
            this.spinEdit_InvoiceDay.Name = "spinEdit_InvoiceDay";
            this.spinEdit_InvoiceDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_InvoiceDay.Properties.Mask.EditMask = "\\d\\d";
            this.spinEdit_InvoiceDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEdit_InvoiceDay.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_InvoiceDay.TabIndex = 14;
            // 
            // spinEdit_PaymentDay
            // 
            this.spinEdit_PaymentDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PaymentDay.Location = new System.Drawing.Point(501, 251);
            this.spinEdit_PaymentDay.Name = "spinEdit_PaymentDay";
            this.spinEdit_PaymentDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PaymentDay.Properties.Mask.EditMask = "\\d\\d";
            this.spinEdit_PaymentDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEdit_PaymentDay.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_PaymentDay.TabIndex = 15;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 55);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(754, 546);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.comboBox_CType);
            this.xtraTabPage1.Controls.Add(this.labelControl34);
            this.xtraTabPage1.Controls.Add(this.spinEdit_PriorityDiscount);
            this.xtraTabPage1.Controls.Add(this.spinEdit_BonusDiscount);
            this.xtraTabPage1.Controls.Add(this.labelControl33);
            this.xtraTabPage1.Controls.Add(this.labelControl30);
            this.xtraTabPage1.Controls.Add(this.spinEdit_MaxPrioritySpot);
            this.xtraTabPage1.Controls.Add(this.spinEdit_MaxBookSpot);
            this.xtraTabPage1.Controls.Add(this.spinEdit_MaxPriorityValue);
            this.xtraTabPage1.Controls.Add(this.labelControl24);
            this.xtraTabPage1.Controls.Add(this.labelControl29);
            this.xtraTabPage1.Controls.Add(this.labelControl28);
            this.xtraTabPage1.Controls.Add(this.labelControl23);
            this.xtraTabPage1.Controls.Add(this.spinEdit_MaxBookValue);
            this.xtraTabPage1.Controls.Add(this.spinEdit_ExcludeValue);
            this.xtraTabPage1.Controls.Add(this.spinEdit_Value);
            this.xtraTabPage1.Controls.Add(this.textEdit_Code);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.labelControl19);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.memoEdit_Description);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.labelControl25);
            this.xtraTabPage1.Controls.Add(this.spinEdit_Discount);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.spinEdit_PaymentDay);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.spinEdit_InvoiceDay);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.labelControl18);
            this.xtraTabPage1.Controls.Add(this.labelControl17);
            this.xtraTabPage1.Controls.Add(this.labelControl16);
            this.xtraTabPage1.Controls.Add(this.labelControl20);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_ContractType);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ValidTo);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ValidFrom);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.comboBox_Status);
            this.xtraTabPage1.Controls.Add(this.comboBox_InvoicePolicy);
            this.xtraTabPage1.Controls.Add(this.comboBox_PriorityPolicy);
            this.xtraTabPage1.Controls.Add(this.comboBox_Currency);
            this.xtraTabPage1.Controls.Add(this.comboBox_BookPolicy);
            this.xtraTabPage1.Controls.Add(this.textEdit_Name);
            this.xtraTabPage1.Controls.Add(this.comboBox_IncomePolicy);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(746, 517);
            this.xtraTabPage1.Text = "Điều khoản";
            // 
            // comboBox_CType
            // 
            this.comboBox_CType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_CType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CType.FormattingEnabled = true;
            this.comboBox_CType.Location = new System.Drawing.Point(137, 312);
            this.comboBox_CType.Name = "comboBox_CType";
            this.comboBox_CType.Size = new System.Drawing.Size(141, 21);
            this.comboBox_CType.TabIndex = 18;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(14, 312);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(77, 13);
            this.labelControl34.TabIndex = 0;
            this.labelControl34.Text = "Loại Điều Khoản";
            // 
            // spinEdit_PriorityDiscount
            // 
            this.spinEdit_PriorityDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PriorityDiscount.Location = new System.Drawing.Point(501, 283);
            this.spinEdit_PriorityDiscount.Name = "spinEdit_PriorityDiscount";
            this.spinEdit_PriorityDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PriorityDiscount.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_PriorityDiscount.TabIndex = 17;
            // 
            // spinEdit_BonusDiscount
            // 
            this.spinEdit_BonusDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_BonusDiscount.Location = new System.Drawing.Point(137, 283);
            this.spinEdit_BonusDiscount.Name = "spinEdit_BonusDiscount";
            this.spinEdit_BonusDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_BonusDiscount.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_BonusDiscount.TabIndex = 16;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(399, 286);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(62, 13);
            this.labelControl33.TabIndex = 0;
            this.labelControl33.Text = "Chiết ưu tiên";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(15, 286);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(89, 13);
            this.labelControl30.TabIndex = 0;
            this.labelControl30.Text = "Chiết khấu thưởng";
            // 
            // spinEdit_MaxPrioritySpot
            // 
            this.spinEdit_MaxPrioritySpot.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxPrioritySpot.Location = new System.Drawing.Point(501, 379);
            this.spinEdit_MaxPrioritySpot.Name = "spinEdit_MaxPrioritySpot";
            this.spinEdit_MaxPrioritySpot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxPrioritySpot.Size = new System.Drawing.Size(137, 20);
            this.spinEdit_MaxPrioritySpot.TabIndex = 22;
            // 
            // spinEdit_MaxBookSpot
            // 
            this.spinEdit_MaxBookSpot.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxBookSpot.Location = new System.Drawing.Point(501, 346);
            this.spinEdit_MaxBookSpot.Name = "spinEdit_MaxBookSpot";
            this.spinEdit_MaxBookSpot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxBookSpot.Size = new System.Drawing.Size(137, 20);
            this.spinEdit_MaxBookSpot.TabIndex = 20;
            // 
            // spinEdit_MaxPriorityValue
            // 
            this.spinEdit_MaxPriorityValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxPriorityValue.Location = new System.Drawing.Point(137, 379);
            this.spinEdit_MaxPriorityValue.Name = "spinEdit_MaxPriorityValue";
            this.spinEdit_MaxPriorityValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxPriorityValue.Size = new System.Drawing.Size(137, 20);
            this.spinEdit_MaxPriorityValue.TabIndex = 21;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(280, 382);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(90, 13);
            this.labelControl24.TabIndex = 35;
            this.labelControl24.Text = "(0: không giới hạn)";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(644, 382);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(90, 13);
            this.labelControl29.TabIndex = 35;
            this.labelControl29.Text = "(0: không giới hạn)";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(644, 349);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(90, 13);
            this.labelControl28.TabIndex = 35;
            this.labelControl28.Text = "(0: không giới hạn)";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(280, 349);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(90, 13);
            this.labelControl23.TabIndex = 35;
            this.labelControl23.Text = "(0: không giới hạn)";
            // 
            // spinEdit_MaxBookValue
            // 
            this.spinEdit_MaxBookValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxBookValue.Location = new System.Drawing.Point(137, 346);
            this.spinEdit_MaxBookValue.Name = "spinEdit_MaxBookValue";
            this.spinEdit_MaxBookValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxBookValue.Size = new System.Drawing.Size(137, 20);
            this.spinEdit_MaxBookValue.TabIndex = 19;
            // 
            // spinEdit_ExcludeValue
            // 
            this.spinEdit_ExcludeValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_ExcludeValue.Location = new System.Drawing.Point(501, 131);
            this.spinEdit_ExcludeValue.Name = "spinEdit_ExcludeValue";
            this.spinEdit_ExcludeValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_ExcludeValue.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_ExcludeValue.TabIndex = 7;
            // 
            // spinEdit_Value
            // 
            this.spinEdit_Value.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Value.Location = new System.Drawing.Point(137, 131);
            this.spinEdit_Value.Name = "spinEdit_Value";
            this.spinEdit_Value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Value.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_Value.TabIndex = 6;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.spinEdit_MaGRPPercent);
            this.xtraTabPage2.Controls.Add(this.labelControl21);
            this.xtraTabPage2.Controls.Add(this.spinEdit_MaxGRP);
            this.xtraTabPage2.Controls.Add(this.labelControl22);
            this.xtraTabPage2.Controls.Add(this.spinEdit_CPRP);
            this.xtraTabPage2.Controls.Add(this.spinEdit_RequestRating);
            this.xtraTabPage2.Controls.Add(this.labelControl32);
            this.xtraTabPage2.Controls.Add(this.labelControl31);
            this.xtraTabPage2.Controls.Add(this.labelControl27);
            this.xtraTabPage2.Controls.Add(this.labelControl26);
            this.xtraTabPage2.Controls.Add(this.listObjectsUserCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(746, 517);
            this.xtraTabPage2.Text = "GRP";
            // 
            // spinEdit_MaGRPPercent
            // 
            this.spinEdit_MaGRPPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaGRPPercent.Location = new System.Drawing.Point(501, 53);
            this.spinEdit_MaGRPPercent.Name = "spinEdit_MaGRPPercent";
            this.spinEdit_MaGRPPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaGRPPercent.Size = new System.Drawing.Size(201, 20);
            this.spinEdit_MaGRPPercent.TabIndex = 3;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(15, 56);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(61, 13);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "Rating tối đa";
            // 
            // spinEdit_MaxGRP
            // 
            this.spinEdit_MaxGRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxGRP.Location = new System.Drawing.Point(137, 53);
            this.spinEdit_MaxGRP.Name = "spinEdit_MaxGRP";
            this.spinEdit_MaxGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxGRP.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_MaxGRP.TabIndex = 2;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(399, 56);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(67, 13);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "% vượt tối đa";
            // 
            // spinEdit_CPRP
            // 
            this.spinEdit_CPRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_CPRP.Location = new System.Drawing.Point(501, 18);
            this.spinEdit_CPRP.Name = "spinEdit_CPRP";
            this.spinEdit_CPRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_CPRP.Size = new System.Drawing.Size(201, 20);
            this.spinEdit_CPRP.TabIndex = 1;
            // 
            // spinEdit_RequestRating
            // 
            this.spinEdit_RequestRating.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_RequestRating.Location = new System.Drawing.Point(137, 18);
            this.spinEdit_RequestRating.Name = "spinEdit_RequestRating";
            this.spinEdit_RequestRating.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_RequestRating.Size = new System.Drawing.Size(233, 20);
            this.spinEdit_RequestRating.TabIndex = 0;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(708, 56);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(11, 13);
            this.labelControl32.TabIndex = 0;
            this.labelControl32.Text = "%";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(708, 21);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(26, 13);
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Text = "Đồng";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(399, 21);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(26, 13);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "CPRP";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(15, 21);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(72, 13);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "Rating yêu cầu";
            // 
            // listObjectsUserCtrl1
            // 
            this.listObjectsUserCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listObjectsUserCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl1.DetailForm = null;
            this.listObjectsUserCtrl1.ListForm = null;
            this.listObjectsUserCtrl1.Location = new System.Drawing.Point(0, 101);
            this.listObjectsUserCtrl1.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl1.ModelType = null;
            this.listObjectsUserCtrl1.Name = "listObjectsUserCtrl1";
            this.listObjectsUserCtrl1.ObjectListName = "GRP";
            this.listObjectsUserCtrl1.Size = new System.Drawing.Size(747, 416);
            this.listObjectsUserCtrl1.TabIndex = 4;
            this.listObjectsUserCtrl1.UICtrl = null;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.listObjectsUserCtrl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(746, 517);
            this.xtraTabPage3.Text = "Các lần thanh toán";
            // 
            // listObjectsUserCtrl2
            // 
            this.listObjectsUserCtrl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl2.DetailForm = null;
            this.listObjectsUserCtrl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listObjectsUserCtrl2.ListForm = null;
            this.listObjectsUserCtrl2.Location = new System.Drawing.Point(0, 0);
            this.listObjectsUserCtrl2.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl2.ModelType = null;
            this.listObjectsUserCtrl2.Name = "listObjectsUserCtrl2";
            this.listObjectsUserCtrl2.ObjectListName = "các lần thanh toán";
            this.listObjectsUserCtrl2.Size = new System.Drawing.Size(746, 517);
            this.listObjectsUserCtrl2.TabIndex = 0;
            this.listObjectsUserCtrl2.UICtrl = null;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.simpleButton_CopyFrom);
            this.xtraTabPage4.Controls.Add(this.listObjectsUserCtrl_SectionPrice);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(746, 517);
            this.xtraTabPage4.Text = "Thỏa thuận giá";
            // 
            // listObjectsUserCtrl_SectionPrice
            // 
            this.listObjectsUserCtrl_SectionPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl_SectionPrice.DetailForm = null;
            this.listObjectsUserCtrl_SectionPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listObjectsUserCtrl_SectionPrice.ListForm = null;
            this.listObjectsUserCtrl_SectionPrice.Location = new System.Drawing.Point(0, 0);
            this.listObjectsUserCtrl_SectionPrice.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_SectionPrice.ModelType = null;
            this.listObjectsUserCtrl_SectionPrice.Name = "listObjectsUserCtrl_SectionPrice";
            this.listObjectsUserCtrl_SectionPrice.ObjectListName = null;
            this.listObjectsUserCtrl_SectionPrice.Size = new System.Drawing.Size(746, 517);
            this.listObjectsUserCtrl_SectionPrice.TabIndex = 0;
            this.listObjectsUserCtrl_SectionPrice.UICtrl = null;
            // 
            // simpleButton_CopyFrom
            // 
            this.simpleButton_CopyFrom.Location = new System.Drawing.Point(446, 491);
            this.simpleButton_CopyFrom.Name = "simpleButton_CopyFrom";
            this.simpleButton_CopyFrom.Size = new System.Drawing.Size(104, 23);
            this.simpleButton_CopyFrom.TabIndex = 1;
            this.simpleButton_CopyFrom.Text = "Copy từ điều khoản";
            this.simpleButton_CopyFrom.Click += new System.EventHandler(this.simpleButton_CopyFrom_Click);
            // 
            // ContractSectionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(751, 657);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ContractSectionFrm";
            this.Load += new System.EventHandler(this.ContractSectionFrm_Load);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PaymentDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BonusDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPrioritySpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookSpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxPriorityValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxBookValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ExcludeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Value.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaGRPPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RequestRating.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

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
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractType;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private System.Windows.Forms.ComboBox comboBox_Currency;
        private System.Windows.Forms.ComboBox comboBox_IncomePolicy;
        private System.Windows.Forms.ComboBox comboBox_InvoicePolicy;
        private System.Windows.Forms.ComboBox comboBox_BookPolicy;
        private System.Windows.Forms.ComboBox comboBox_PriorityPolicy;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Discount;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InvoiceDay;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PaymentDay;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaGRPPercent;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxGRP;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CPRP;
        private DevExpress.XtraEditors.SpinEdit spinEdit_RequestRating;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ExcludeValue;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Value;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxPrioritySpot;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxBookSpot;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxPriorityValue;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxBookValue;
        private DevExpress.XtraEditors.SpinEdit spinEdit_BonusDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PriorityDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl2;
        private System.Windows.Forms.ComboBox comboBox_CType;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_SectionPrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CopyFrom;
    }
}
