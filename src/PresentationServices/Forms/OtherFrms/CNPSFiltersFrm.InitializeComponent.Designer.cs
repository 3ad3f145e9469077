namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    partial class CNPSFiltersFrm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CNPSFiltersFrm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.radioButton_Book = new System.Windows.Forms.RadioButton();
            this.radioButton_BookMonth = new System.Windows.Forms.RadioButton();
            this.radioButton_Product = new System.Windows.Forms.RadioButton();
            this.radioButton_Tape = new System.Windows.Forms.RadioButton();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_ShowFreeSpot = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowPriority = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonEditUserCtrl_Tape = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Product = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.dateEdit_BookMonth = new DevExpress.XtraEditors.DateEdit();
            this.buttonEditUserCtrl_Book = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.groupBox_BangketongketTVC = new System.Windows.Forms.GroupBox();
            this.labelControl_to = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_from = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_program = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Program = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.dateEdit_To = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_From = new DevExpress.XtraEditors.DateEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_OnlySpotFree = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListBoxControl_TVCTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.comboBox_SpotType = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Show = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Expand = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_SplitByChanel = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox_TapeCodeList = new System.Windows.Forms.GroupBox();
            this.button_DeleteAllTapeCode = new System.Windows.Forms.Button();
            this.button_DeleteTapeCode = new System.Windows.Forms.Button();
            this.listBox_TapeCodeList = new System.Windows.Forms.ListBox();
            this.label_TapeCodeList = new System.Windows.Forms.Label();
            this.buttonEditUserCtrl_Customer = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Section = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Chanel = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Contract = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowFreeSpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowPriority.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BookMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BookMonth.Properties)).BeginInit();
            this.groupBox_BangketongketTVC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_OnlySpotFree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_TVCTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SplitByChanel.Properties)).BeginInit();
            this.groupBox_TapeCodeList.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Hợp đồng";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 82);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Điều khoản";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Khách hàng";
            // 
            // radioButton_Book
            // 
            this.radioButton_Book.AutoSize = true;
            this.radioButton_Book.Location = new System.Drawing.Point(16, 19);
            this.radioButton_Book.Name = "radioButton_Book";
            this.radioButton_Book.Size = new System.Drawing.Size(101, 17);
            this.radioButton_Book.TabIndex = 0;
            this.radioButton_Book.Text = "Lịch đăng ký số";
            this.radioButton_Book.UseVisualStyleBackColor = true;
            // 
            // radioButton_BookMonth
            // 
            this.radioButton_BookMonth.AutoSize = true;
            this.radioButton_BookMonth.Checked = true;
            this.radioButton_BookMonth.Location = new System.Drawing.Point(16, 47);
            this.radioButton_BookMonth.Name = "radioButton_BookMonth";
            this.radioButton_BookMonth.Size = new System.Drawing.Size(144, 17);
            this.radioButton_BookMonth.TabIndex = 2;
            this.radioButton_BookMonth.TabStop = true;
            this.radioButton_BookMonth.Text = "Lịch đăng ký trong tháng";
            this.radioButton_BookMonth.UseVisualStyleBackColor = true;
            // 
            // radioButton_Product
            // 
            this.radioButton_Product.AutoSize = true;
            this.radioButton_Product.Location = new System.Drawing.Point(16, 75);
            this.radioButton_Product.Name = "radioButton_Product";
            this.radioButton_Product.Size = new System.Drawing.Size(157, 17);
            this.radioButton_Product.TabIndex = 4;
            this.radioButton_Product.Text = "Lịch đăng ký của sản phẩm";
            this.radioButton_Product.UseVisualStyleBackColor = true;
            // 
            // radioButton_Tape
            // 
            this.radioButton_Tape.AutoSize = true;
            this.radioButton_Tape.Location = new System.Drawing.Point(16, 103);
            this.radioButton_Tape.Name = "radioButton_Tape";
            this.radioButton_Tape.Size = new System.Drawing.Size(158, 17);
            this.radioButton_Tape.TabIndex = 6;
            this.radioButton_Tape.Text = "Lịch đăng ký của băng hình";
            this.radioButton_Tape.UseVisualStyleBackColor = true;
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Location = new System.Drawing.Point(16, 131);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(126, 17);
            this.radioButton_All.TabIndex = 8;
            this.radioButton_All.Text = "Toàn bộ lịch đăng ký";
            this.radioButton_All.UseVisualStyleBackColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Ngày bắt đầu";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(23, 47);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Ngày kết thúc";
            // 
            // dateEdit_StartDate
            // 
            this.dateEdit_StartDate.EditValue = null;
            this.dateEdit_StartDate.Location = new System.Drawing.Point(156, 19);
            this.dateEdit_StartDate.Name = "dateEdit_StartDate";
            this.dateEdit_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_StartDate.Size = new System.Drawing.Size(176, 20);
            this.dateEdit_StartDate.TabIndex = 0;
            // 
            // dateEdit_EndDate
            // 
            this.dateEdit_EndDate.EditValue = null;
            this.dateEdit_EndDate.Location = new System.Drawing.Point(156, 44);
            this.dateEdit_EndDate.Name = "dateEdit_EndDate";
            this.dateEdit_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_EndDate.Size = new System.Drawing.Size(176, 20);
            this.dateEdit_EndDate.TabIndex = 3;
            // 
            // checkEdit_ShowFreeSpot
            // 
            this.checkEdit_ShowFreeSpot.EditValue = true;
            this.checkEdit_ShowFreeSpot.Location = new System.Drawing.Point(21, 72);
            this.checkEdit_ShowFreeSpot.Name = "checkEdit_ShowFreeSpot";
            this.checkEdit_ShowFreeSpot.Properties.Caption = "Hiển thị spot miễn phí";
            this.checkEdit_ShowFreeSpot.Size = new System.Drawing.Size(140, 19);
            this.checkEdit_ShowFreeSpot.TabIndex = 1;
            // 
            // checkEdit_ShowPriority
            // 
            this.checkEdit_ShowPriority.EditValue = true;
            this.checkEdit_ShowPriority.Location = new System.Drawing.Point(21, 103);
            this.checkEdit_ShowPriority.Name = "checkEdit_ShowPriority";
            this.checkEdit_ShowPriority.Properties.Caption = "Hiển thị spot ưu tiên";
            this.checkEdit_ShowPriority.Size = new System.Drawing.Size(140, 19);
            this.checkEdit_ShowPriority.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(23, 134);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(78, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "In lịch phát theo";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonEditUserCtrl_Tape);
            this.groupBox1.Controls.Add(this.buttonEditUserCtrl_Product);
            this.groupBox1.Controls.Add(this.dateEdit_BookMonth);
            this.groupBox1.Controls.Add(this.buttonEditUserCtrl_Book);
            this.groupBox1.Controls.Add(this.radioButton_Book);
            this.groupBox1.Controls.Add(this.radioButton_BookMonth);
            this.groupBox1.Controls.Add(this.radioButton_Product);
            this.groupBox1.Controls.Add(this.radioButton_Tape);
            this.groupBox1.Controls.Add(this.radioButton_All);
            this.groupBox1.Location = new System.Drawing.Point(21, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 159);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chứng nhận phát sóng";
            // 
            // buttonEditUserCtrl_Tape
            // 
            this.buttonEditUserCtrl_Tape.EditButtonText = "";
            this.buttonEditUserCtrl_Tape.ListFrm = null;
            this.buttonEditUserCtrl_Tape.Location = new System.Drawing.Point(186, 103);
            this.buttonEditUserCtrl_Tape.Name = "buttonEditUserCtrl_Tape";
            this.buttonEditUserCtrl_Tape.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Tape.SelectedID = "";
            this.buttonEditUserCtrl_Tape.Size = new System.Drawing.Size(283, 22);
            this.buttonEditUserCtrl_Tape.TabIndex = 3;
            // 
            // buttonEditUserCtrl_Product
            // 
            this.buttonEditUserCtrl_Product.EditButtonText = "";
            this.buttonEditUserCtrl_Product.ListFrm = null;
            this.buttonEditUserCtrl_Product.Location = new System.Drawing.Point(186, 74);
            this.buttonEditUserCtrl_Product.Name = "buttonEditUserCtrl_Product";
            this.buttonEditUserCtrl_Product.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Product.SelectedID = "";
            this.buttonEditUserCtrl_Product.Size = new System.Drawing.Size(283, 22);
            this.buttonEditUserCtrl_Product.TabIndex = 2;
            // 
            // dateEdit_BookMonth
            // 
            this.dateEdit_BookMonth.EditValue = null;
            this.dateEdit_BookMonth.Location = new System.Drawing.Point(186, 46);
            this.dateEdit_BookMonth.Name = "dateEdit_BookMonth";
            this.dateEdit_BookMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_BookMonth.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dateEdit_BookMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BookMonth.Properties.EditFormat.FormatString = "MM/yyyy";
            this.dateEdit_BookMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BookMonth.Properties.Mask.EditMask = "MM/yyyy";
            this.dateEdit_BookMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_BookMonth.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_BookMonth.TabIndex = 1;
            // 
            // buttonEditUserCtrl_Book
            // 
            this.buttonEditUserCtrl_Book.EditButtonText = "";
            this.buttonEditUserCtrl_Book.ListFrm = null;
            this.buttonEditUserCtrl_Book.Location = new System.Drawing.Point(186, 19);
            this.buttonEditUserCtrl_Book.Name = "buttonEditUserCtrl_Book";
            this.buttonEditUserCtrl_Book.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Book.SelectedID = "";
            this.buttonEditUserCtrl_Book.Size = new System.Drawing.Size(283, 22);
            this.buttonEditUserCtrl_Book.TabIndex = 0;
            // 
            // groupBox_BangketongketTVC
            // 
            this.groupBox_BangketongketTVC.Controls.Add(this.labelControl_to);
            this.groupBox_BangketongketTVC.Controls.Add(this.labelControl_from);
            this.groupBox_BangketongketTVC.Controls.Add(this.labelControl_program);
            this.groupBox_BangketongketTVC.Controls.Add(this.buttonEditUserCtrl_Program);
            this.groupBox_BangketongketTVC.Controls.Add(this.dateEdit_To);
            this.groupBox_BangketongketTVC.Controls.Add(this.dateEdit_From);
            this.groupBox_BangketongketTVC.Location = new System.Drawing.Point(22, 152);
            this.groupBox_BangketongketTVC.Name = "groupBox_BangketongketTVC";
            this.groupBox_BangketongketTVC.Size = new System.Drawing.Size(475, 159);
            this.groupBox_BangketongketTVC.TabIndex = 6;
            this.groupBox_BangketongketTVC.TabStop = false;
            this.groupBox_BangketongketTVC.Text = "Bảng kê tổng kết TVC";
            this.groupBox_BangketongketTVC.Visible = false;
            // 
            // labelControl_to
            // 
            this.labelControl_to.Location = new System.Drawing.Point(32, 98);
            this.labelControl_to.Name = "labelControl_to";
            this.labelControl_to.Size = new System.Drawing.Size(64, 13);
            this.labelControl_to.TabIndex = 9;
            this.labelControl_to.Text = "Thời gian đến";
            this.labelControl_to.Visible = false;
            // 
            // labelControl_from
            // 
            this.labelControl_from.Location = new System.Drawing.Point(32, 64);
            this.labelControl_from.Name = "labelControl_from";
            this.labelControl_from.Size = new System.Drawing.Size(57, 13);
            this.labelControl_from.TabIndex = 9;
            this.labelControl_from.Text = "Thời gian từ";
            this.labelControl_from.Visible = false;
            // 
            // labelControl_program
            // 
            this.labelControl_program.Location = new System.Drawing.Point(32, 34);
            this.labelControl_program.Name = "labelControl_program";
            this.labelControl_program.Size = new System.Drawing.Size(63, 13);
            this.labelControl_program.TabIndex = 8;
            this.labelControl_program.Text = "Chương trình";
            this.labelControl_program.Visible = false;
            // 
            // buttonEditUserCtrl_Program
            // 
            this.buttonEditUserCtrl_Program.EditButtonText = "";
            this.buttonEditUserCtrl_Program.ListFrm = null;
            this.buttonEditUserCtrl_Program.Location = new System.Drawing.Point(166, 29);
            this.buttonEditUserCtrl_Program.Name = "buttonEditUserCtrl_Program";
            this.buttonEditUserCtrl_Program.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Program.SelectedID = "";
            this.buttonEditUserCtrl_Program.Size = new System.Drawing.Size(283, 22);
            this.buttonEditUserCtrl_Program.TabIndex = 0;
            // 
            // dateEdit_To
            // 
            this.dateEdit_To.EditValue = null;
            this.dateEdit_To.Location = new System.Drawing.Point(166, 95);
            this.dateEdit_To.Name = "dateEdit_To";
            this.dateEdit_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_To.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_To.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_To.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_To.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_To.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dateEdit_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_To.Size = new System.Drawing.Size(148, 20);
            this.dateEdit_To.TabIndex = 2;
            this.dateEdit_To.Visible = false;
            // 
            // dateEdit_From
            // 
            this.dateEdit_From.EditValue = null;
            this.dateEdit_From.Location = new System.Drawing.Point(166, 61);
            this.dateEdit_From.Name = "dateEdit_From";
            this.dateEdit_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_From.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_From.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_From.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_From.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_From.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dateEdit_From.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_From.Size = new System.Drawing.Size(148, 20);
            this.dateEdit_From.TabIndex = 1;
            this.dateEdit_From.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_OnlySpotFree);
            this.groupBox2.Controls.Add(this.checkedListBoxControl_TVCTypes);
            this.groupBox2.Controls.Add(this.comboBox_SpotType);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.dateEdit_StartDate);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.dateEdit_EndDate);
            this.groupBox2.Controls.Add(this.checkEdit_ShowPriority);
            this.groupBox2.Controls.Add(this.checkEdit_ShowFreeSpot);
            this.groupBox2.Location = new System.Drawing.Point(543, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 321);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lọc theo";
            // 
            // checkBox_OnlySpotFree
            // 
            this.checkBox_OnlySpotFree.Location = new System.Drawing.Point(154, 72);
            this.checkBox_OnlySpotFree.Name = "checkBox_OnlySpotFree";
            this.checkBox_OnlySpotFree.Properties.Caption = "Chỉ hiển thị spot miễn phí";
            this.checkBox_OnlySpotFree.Size = new System.Drawing.Size(178, 19);
            this.checkBox_OnlySpotFree.TabIndex = 2;
            // 
            // checkedListBoxControl_TVCTypes
            // 
            this.checkedListBoxControl_TVCTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("0", "TVC", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Key logo", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Bảng chữ", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Popup", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Gạt", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Tự giới thiệu", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Thông tin công cộng", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Trailer", System.Windows.Forms.CheckState.Checked)});
            this.checkedListBoxControl_TVCTypes.Location = new System.Drawing.Point(156, 166);
            this.checkedListBoxControl_TVCTypes.Name = "checkedListBoxControl_TVCTypes";
            this.checkedListBoxControl_TVCTypes.Size = new System.Drawing.Size(187, 141);
            this.checkedListBoxControl_TVCTypes.TabIndex = 5;
            this.checkedListBoxControl_TVCTypes.Visible = false;
            // 
            // comboBox_SpotType
            // 
            this.comboBox_SpotType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpotType.FormattingEnabled = true;
            this.comboBox_SpotType.Items.AddRange(new object[] {
            "Theo lịch book",
            "Theo thực tế phát sóng"});
            this.comboBox_SpotType.Location = new System.Drawing.Point(156, 131);
            this.comboBox_SpotType.Name = "comboBox_SpotType";
            this.comboBox_SpotType.Size = new System.Drawing.Size(176, 21);
            this.comboBox_SpotType.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 166);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(99, 13);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Hình thức quảng cáo";
            this.labelControl4.Visible = false;
            // 
            // simpleButton_Show
            // 
            this.simpleButton_Show.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Show.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Show.Image")));
            this.simpleButton_Show.Location = new System.Drawing.Point(412, 317);
            this.simpleButton_Show.Name = "simpleButton_Show";
            this.simpleButton_Show.Size = new System.Drawing.Size(84, 23);
            this.simpleButton_Show.TabIndex = 5;
            this.simpleButton_Show.Text = "Xem";
            this.simpleButton_Show.Click += new System.EventHandler(this.simpleButton_Show_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(412, 375);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(84, 23);
            this.simpleButton_Exit.TabIndex = 7;
            this.simpleButton_Exit.Text = "Đóng";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // simpleButton_Expand
            // 
            this.simpleButton_Expand.Location = new System.Drawing.Point(511, 14);
            this.simpleButton_Expand.LookAndFeel.SkinName = "Blue";
            this.simpleButton_Expand.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.simpleButton_Expand.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Expand.LookAndFeel.UseWindowsXPTheme = true;
            this.simpleButton_Expand.Name = "simpleButton_Expand";
            this.simpleButton_Expand.Size = new System.Drawing.Size(16, 384);
            this.simpleButton_Expand.TabIndex = 22;
            this.simpleButton_Expand.Text = ">";
            this.simpleButton_Expand.Click += new System.EventHandler(this.simpleButton_Expand_Click);
            // 
            // simpleButton_ExportExcel
            // 
            this.simpleButton_ExportExcel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ExportExcel.Image")));
            this.simpleButton_ExportExcel.Location = new System.Drawing.Point(412, 346);
            this.simpleButton_ExportExcel.Name = "simpleButton_ExportExcel";
            this.simpleButton_ExportExcel.Size = new System.Drawing.Size(84, 23);
            this.simpleButton_ExportExcel.TabIndex = 6;
            this.simpleButton_ExportExcel.Text = "Xuất Excel";
            this.simpleButton_ExportExcel.Click += new System.EventHandler(this.simpleButton_ExportExcel_Click);
            // 
            // checkEdit_SplitByChanel
            // 
            this.checkEdit_SplitByChanel.Location = new System.Drawing.Point(35, 338);
            this.checkEdit_SplitByChanel.Name = "checkEdit_SplitByChanel";
            this.checkEdit_SplitByChanel.Properties.Caption = "Tách theo kênh";
            this.checkEdit_SplitByChanel.Size = new System.Drawing.Size(103, 19);
            this.checkEdit_SplitByChanel.TabIndex = 4;
            this.checkEdit_SplitByChanel.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 18);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Kênh";
            // 
            // groupBox_TapeCodeList
            // 
            this.groupBox_TapeCodeList.Controls.Add(this.button_DeleteAllTapeCode);
            this.groupBox_TapeCodeList.Controls.Add(this.button_DeleteTapeCode);
            this.groupBox_TapeCodeList.Controls.Add(this.listBox_TapeCodeList);
            this.groupBox_TapeCodeList.Location = new System.Drawing.Point(20, 317);
            this.groupBox_TapeCodeList.Name = "groupBox_TapeCodeList";
            this.groupBox_TapeCodeList.Size = new System.Drawing.Size(372, 88);
            this.groupBox_TapeCodeList.TabIndex = 24;
            this.groupBox_TapeCodeList.TabStop = false;
            this.groupBox_TapeCodeList.Text = "DS băng hình";
            this.groupBox_TapeCodeList.Visible = false;
            // 
            // button_DeleteAllTapeCode
            // 
            this.button_DeleteAllTapeCode.Location = new System.Drawing.Point(293, 49);
            this.button_DeleteAllTapeCode.Name = "button_DeleteAllTapeCode";
            this.button_DeleteAllTapeCode.Size = new System.Drawing.Size(75, 23);
            this.button_DeleteAllTapeCode.TabIndex = 3;
            this.button_DeleteAllTapeCode.Text = "Xóa tất cả";
            this.button_DeleteAllTapeCode.UseVisualStyleBackColor = true;
            this.button_DeleteAllTapeCode.Click += new System.EventHandler(this.button_DeleteAllTapeCode_Click);
            // 
            // button_DeleteTapeCode
            // 
            this.button_DeleteTapeCode.Location = new System.Drawing.Point(294, 20);
            this.button_DeleteTapeCode.Name = "button_DeleteTapeCode";
            this.button_DeleteTapeCode.Size = new System.Drawing.Size(75, 23);
            this.button_DeleteTapeCode.TabIndex = 2;
            this.button_DeleteTapeCode.Text = "Xóa";
            this.button_DeleteTapeCode.UseVisualStyleBackColor = true;
            this.button_DeleteTapeCode.Click += new System.EventHandler(this.button_DeleteTapeCode_Click);
            // 
            // listBox_TapeCodeList
            // 
            this.listBox_TapeCodeList.FormattingEnabled = true;
            this.listBox_TapeCodeList.Location = new System.Drawing.Point(10, 19);
            this.listBox_TapeCodeList.Name = "listBox_TapeCodeList";
            this.listBox_TapeCodeList.Size = new System.Drawing.Size(277, 56);
            this.listBox_TapeCodeList.TabIndex = 1;
            this.listBox_TapeCodeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_TapeCodeList_KeyDown);
            // 
            // label_TapeCodeList
            // 
            this.label_TapeCodeList.AutoSize = true;
            this.label_TapeCodeList.Location = new System.Drawing.Point(8, 395);
            this.label_TapeCodeList.Name = "label_TapeCodeList";
            this.label_TapeCodeList.Size = new System.Drawing.Size(0, 13);
            this.label_TapeCodeList.TabIndex = 4;
            // 
            // buttonEditUserCtrl_Customer
            // 
            this.buttonEditUserCtrl_Customer.EditButtonText = "";
            this.buttonEditUserCtrl_Customer.ListFrm = null;
            this.buttonEditUserCtrl_Customer.Location = new System.Drawing.Point(101, 110);
            this.buttonEditUserCtrl_Customer.Name = "buttonEditUserCtrl_Customer";
            this.buttonEditUserCtrl_Customer.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Customer.SelectedID = "";
            this.buttonEditUserCtrl_Customer.Size = new System.Drawing.Size(395, 22);
            this.buttonEditUserCtrl_Customer.TabIndex = 3;
            // 
            // buttonEditUserCtrl_Section
            // 
            this.buttonEditUserCtrl_Section.EditButtonText = "";
            this.buttonEditUserCtrl_Section.ListFrm = null;
            this.buttonEditUserCtrl_Section.Location = new System.Drawing.Point(101, 78);
            this.buttonEditUserCtrl_Section.Name = "buttonEditUserCtrl_Section";
            this.buttonEditUserCtrl_Section.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Section.SelectedID = "";
            this.buttonEditUserCtrl_Section.Size = new System.Drawing.Size(395, 22);
            this.buttonEditUserCtrl_Section.TabIndex = 2;
            // 
            // buttonEditUserCtrl_Chanel
            // 
            this.buttonEditUserCtrl_Chanel.EditButtonText = "";
            this.buttonEditUserCtrl_Chanel.ListFrm = null;
            this.buttonEditUserCtrl_Chanel.Location = new System.Drawing.Point(100, 14);
            this.buttonEditUserCtrl_Chanel.Name = "buttonEditUserCtrl_Chanel";
            this.buttonEditUserCtrl_Chanel.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Chanel.SelectedID = "";
            this.buttonEditUserCtrl_Chanel.Size = new System.Drawing.Size(395, 22);
            this.buttonEditUserCtrl_Chanel.TabIndex = 0;
            // 
            // buttonEditUserCtrl_Contract
            // 
            this.buttonEditUserCtrl_Contract.EditButtonText = "";
            this.buttonEditUserCtrl_Contract.ListFrm = null;
            this.buttonEditUserCtrl_Contract.Location = new System.Drawing.Point(101, 46);
            this.buttonEditUserCtrl_Contract.Name = "buttonEditUserCtrl_Contract";
            this.buttonEditUserCtrl_Contract.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Contract.SelectedID = "";
            this.buttonEditUserCtrl_Contract.Size = new System.Drawing.Size(395, 22);
            this.buttonEditUserCtrl_Contract.TabIndex = 1;
            // 
            // CNPSFiltersFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(917, 500);
            this.Controls.Add(this.label_TapeCodeList);
            this.Controls.Add(this.groupBox_BangketongketTVC);
            this.Controls.Add(this.groupBox_TapeCodeList);
            this.Controls.Add(this.checkEdit_SplitByChanel);
            this.Controls.Add(this.simpleButton_Expand);
            this.Controls.Add(this.simpleButton_ExportExcel);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.simpleButton_Show);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonEditUserCtrl_Customer);
            this.Controls.Add(this.buttonEditUserCtrl_Section);
            this.Controls.Add(this.buttonEditUserCtrl_Chanel);
            this.Controls.Add(this.buttonEditUserCtrl_Contract);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CNPSFiltersFrm";
            this.Text = "Báo Cáo GRP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CNPSFiltersFrm_FormClosing);
            this.Load += new System.EventHandler(this.CNPSFiltersFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowFreeSpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowPriority.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BookMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BookMonth.Properties)).EndInit();
            this.groupBox_BangketongketTVC.ResumeLayout(false);
            this.groupBox_BangketongketTVC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_From.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_OnlySpotFree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_TVCTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SplitByChanel.Properties)).EndInit();
            this.groupBox_TapeCodeList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
