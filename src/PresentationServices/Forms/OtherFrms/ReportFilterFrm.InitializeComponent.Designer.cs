namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
	partial class ReportFilterFrm
	{
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::ELVELIA.PresentationServices.Forms.OtherFrms.ReportFilterFrm));
            this.labelControl_Title = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxEdit_ToQuarter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_FromQuarter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit_ToYear = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ToMonth = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromYear = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_FromMonth = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.radioButton_Year = new System.Windows.Forms.RadioButton();
            this.radioButton_Quarter = new System.Windows.Forms.RadioButton();
            this.radioButton_Month = new System.Windows.Forms.RadioButton();
            this.radioButton_Date = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_GRP = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BlockList = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_View = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_Goi = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Customer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Spot = new DevExpress.XtraEditors.CheckEdit();
            this.listChooseObjCtrl_Customers = new ELVELIA.PresentationServices.Forms.UserControls.ListChooseObjCtrl();
            this.listChooseObjCtrl_Blocks = new ELVELIA.PresentationServices.Forms.UserControls.ListChooseObjCtrl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_BlockCodeTo = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_BookSchedule = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.checkEdit_BookSchedule = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditUserCtrl_ContractSection = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Contract = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.checkEdit_ContractSection = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Contract = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditUserCtrl_TapeCode = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_ProductCode = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUser_kenh = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_BlockCodeFrom = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.checkEdit_Tape = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Product = new DevExpress.XtraEditors.CheckEdit();
            this.checkKenh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Block = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton_TrinhNoKhoDoi = new System.Windows.Forms.RadioButton();
            this.radioButton_BaoCaoCongNo = new System.Windows.Forms.RadioButton();
            this.radioButton_QuyetToanCN = new System.Windows.Forms.RadioButton();
            this.radioButton_TheoDoiCongNo = new System.Windows.Forms.RadioButton();
            this.radioButton_PlanGRP = new System.Windows.Forms.RadioButton();
            this.radioButton_ForecastGRP = new System.Windows.Forms.RadioButton();
            this.radioButton_NotAirTape = new System.Windows.Forms.RadioButton();
            this.radioButton_FirstAiring = new System.Windows.Forms.RadioButton();
            this.radioButton_CusTape = new System.Windows.Forms.RadioButton();
            this.radioButton_ChiTietDoanhThuGRP = new System.Windows.Forms.RadioButton();
            this.radioButton_BangTheoDoiTLPS_MelriTra = new System.Windows.Forms.RadioButton();
            this.radioButton_TheoDoiDiscountGRP = new System.Windows.Forms.RadioButton();
            this.radioButton_BangGiaPS = new System.Windows.Forms.RadioButton();
            this.radioButton_BangTongKetQuangCaoVaViTriUT = new System.Windows.Forms.RadioButton();
            this.radioButton_ContractConvert = new System.Windows.Forms.RadioButton();
            this.radioButton_NotBroadcastYet = new System.Windows.Forms.RadioButton();
            this.radioButton_BangKeChiTietQCTH = new System.Windows.Forms.RadioButton();
            this.radioButton_DoanhsoLichhuy = new System.Windows.Forms.RadioButton();
            this.radioButton_DoanhThuPS = new System.Windows.Forms.RadioButton();
            this.radioButton_ThoiLuong = new System.Windows.Forms.RadioButton();
            this.radioButton_TLTongHop = new System.Windows.Forms.RadioButton();
            this.radioButton_DoanhThuPSTH = new System.Windows.Forms.RadioButton();
            this.radioButton_TinhHinhTraQuyenLoi = new System.Windows.Forms.RadioButton();
            this.radioButton_BangKeGRP = new System.Windows.Forms.RadioButton();
            this.radioButton_BangKeHD = new System.Windows.Forms.RadioButton();
            this.radioButton_BangKeTraQuyenLoi = new System.Windows.Forms.RadioButton();
            this.radioButton_BangKeQC = new System.Windows.Forms.RadioButton();
            this.radioButton_BangKeThucBook = new System.Windows.Forms.RadioButton();
            this.radioButton_BangKeVTUT = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.simpleButton_Down = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Up = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ToQuarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_FromQuarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToYear.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromYear.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BlockList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Goi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Spot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BookSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ContractSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Contract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKenh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Block.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl_Title
            // 
            this.labelControl_Title.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title.Appearance.Options.UseFont = true;
            this.labelControl_Title.Location = new System.Drawing.Point(477, 595);
            this.labelControl_Title.Name = "labelControl_Title";
            this.labelControl_Title.Size = new System.Drawing.Size(141, 23);
            this.labelControl_Title.TabIndex = 0;
            this.labelControl_Title.Text = "Báo biểu kế toán";
            this.labelControl_Title.Visible = false;
            this.labelControl_Title.Click += new System.EventHandler(this.labelControl_Title_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxEdit_ToQuarter);
            this.groupBox1.Controls.Add(this.comboBoxEdit_FromQuarter);
            this.groupBox1.Controls.Add(this.dateEdit_ToYear);
            this.groupBox1.Controls.Add(this.dateEdit_ToMonth);
            this.groupBox1.Controls.Add(this.dateEdit_ToDate);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.dateEdit_FromYear);
            this.groupBox1.Controls.Add(this.dateEdit_FromMonth);
            this.groupBox1.Controls.Add(this.dateEdit_FromDate);
            this.groupBox1.Controls.Add(this.radioButton_Year);
            this.groupBox1.Controls.Add(this.radioButton_Quarter);
            this.groupBox1.Controls.Add(this.radioButton_Month);
            this.groupBox1.Controls.Add(this.radioButton_Date);
            this.groupBox1.Location = new System.Drawing.Point(369, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(351, 121);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Theo thời gian";
            // 
            // comboBoxEdit_ToQuarter
            // 
            this.comboBoxEdit_ToQuarter.Location = new System.Drawing.Point(241, 66);
            this.comboBoxEdit_ToQuarter.Name = "comboBoxEdit_ToQuarter";
            this.comboBoxEdit_ToQuarter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ToQuarter.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxEdit_ToQuarter.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_ToQuarter.TabIndex = 8;
            // 
            // comboBoxEdit_FromQuarter
            // 
            this.comboBoxEdit_FromQuarter.Location = new System.Drawing.Point(100, 66);
            this.comboBoxEdit_FromQuarter.Name = "comboBoxEdit_FromQuarter";
            this.comboBoxEdit_FromQuarter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_FromQuarter.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxEdit_FromQuarter.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_FromQuarter.TabIndex = 7;
            // 
            // dateEdit_ToYear
            // 
            this.dateEdit_ToYear.EditValue = null;
            this.dateEdit_ToYear.Location = new System.Drawing.Point(241, 90);
            this.dateEdit_ToYear.Name = "dateEdit_ToYear";
            this.dateEdit_ToYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.dateEdit_ToYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToYear.Properties.EditFormat.FormatString = "yyyy";
            this.dateEdit_ToYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToYear.Properties.Mask.EditMask = "yyyy";
            this.dateEdit_ToYear.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ToYear.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ToYear.TabIndex = 11;
            // 
            // dateEdit_ToMonth
            // 
            this.dateEdit_ToMonth.EditValue = null;
            this.dateEdit_ToMonth.Location = new System.Drawing.Point(241, 43);
            this.dateEdit_ToMonth.Name = "dateEdit_ToMonth";
            this.dateEdit_ToMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToMonth.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dateEdit_ToMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToMonth.Properties.EditFormat.FormatString = "MM/yyyy";
            this.dateEdit_ToMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToMonth.Properties.Mask.EditMask = "MM/yyyy";
            this.dateEdit_ToMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ToMonth.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ToMonth.TabIndex = 5;
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(241, 19);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ToDate.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ToDate.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(215, 93);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Đến";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(215, 69);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Đến";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(215, 46);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Đến";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(215, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(20, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Đến";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(81, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(13, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Từ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(81, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(13, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Từ";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(81, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Từ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(81, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(13, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Từ";
            // 
            // dateEdit_FromYear
            // 
            this.dateEdit_FromYear.EditValue = null;
            this.dateEdit_FromYear.Location = new System.Drawing.Point(100, 90);
            this.dateEdit_FromYear.Name = "dateEdit_FromYear";
            this.dateEdit_FromYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.dateEdit_FromYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromYear.Properties.EditFormat.FormatString = "yyyy";
            this.dateEdit_FromYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromYear.Properties.Mask.EditMask = "yyyy";
            this.dateEdit_FromYear.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_FromYear.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_FromYear.TabIndex = 10;
            // 
            // dateEdit_FromMonth
            // 
            this.dateEdit_FromMonth.EditValue = null;
            this.dateEdit_FromMonth.Location = new System.Drawing.Point(100, 43);
            this.dateEdit_FromMonth.Name = "dateEdit_FromMonth";
            this.dateEdit_FromMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromMonth.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dateEdit_FromMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromMonth.Properties.EditFormat.FormatString = "MM/yyyy";
            this.dateEdit_FromMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromMonth.Properties.Mask.EditMask = "MM/yyyy";
            this.dateEdit_FromMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_FromMonth.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_FromMonth.TabIndex = 4;
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(100, 19);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_FromDate.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_FromDate.TabIndex = 1;
            // 
            // radioButton_Year
            // 
            this.radioButton_Year.AutoSize = true;
            this.radioButton_Year.Location = new System.Drawing.Point(7, 91);
            this.radioButton_Year.Name = "radioButton_Year";
            this.radioButton_Year.Size = new System.Drawing.Size(49, 17);
            this.radioButton_Year.TabIndex = 9;
            this.radioButton_Year.TabStop = true;
            this.radioButton_Year.Text = "NĂM";
            this.radioButton_Year.UseVisualStyleBackColor = true;
            // 
            // radioButton_Quarter
            // 
            this.radioButton_Quarter.AutoSize = true;
            this.radioButton_Quarter.Location = new System.Drawing.Point(7, 67);
            this.radioButton_Quarter.Name = "radioButton_Quarter";
            this.radioButton_Quarter.Size = new System.Drawing.Size(48, 17);
            this.radioButton_Quarter.TabIndex = 6;
            this.radioButton_Quarter.TabStop = true;
            this.radioButton_Quarter.Text = "QUÝ";
            this.radioButton_Quarter.UseVisualStyleBackColor = true;
            // 
            // radioButton_Month
            // 
            this.radioButton_Month.AutoSize = true;
            this.radioButton_Month.Location = new System.Drawing.Point(7, 44);
            this.radioButton_Month.Name = "radioButton_Month";
            this.radioButton_Month.Size = new System.Drawing.Size(63, 17);
            this.radioButton_Month.TabIndex = 3;
            this.radioButton_Month.TabStop = true;
            this.radioButton_Month.Text = "THÁNG";
            this.radioButton_Month.UseVisualStyleBackColor = true;
            // 
            // radioButton_Date
            // 
            this.radioButton_Date.AutoSize = true;
            this.radioButton_Date.Location = new System.Drawing.Point(7, 20);
            this.radioButton_Date.Name = "radioButton_Date";
            this.radioButton_Date.Size = new System.Drawing.Size(55, 17);
            this.radioButton_Date.TabIndex = 0;
            this.radioButton_Date.TabStop = true;
            this.radioButton_Date.Text = "NGÀY";
            this.radioButton_Date.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.simpleButton_Exit);
            this.groupBox2.Controls.Add(this.checkEdit_GRP);
            this.groupBox2.Controls.Add(this.checkEdit_BlockList);
            this.groupBox2.Controls.Add(this.simpleButton_View);
            this.groupBox2.Controls.Add(this.checkEdit_Goi);
            this.groupBox2.Controls.Add(this.checkEdit_Customer);
            this.groupBox2.Controls.Add(this.checkEdit_Spot);
            this.groupBox2.Controls.Add(this.listChooseObjCtrl_Customers);
            this.groupBox2.Controls.Add(this.listChooseObjCtrl_Blocks);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.labelControl12);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_BlockCodeTo);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_BookSchedule);
            this.groupBox2.Controls.Add(this.checkEdit_BookSchedule);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_ContractSection);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_Contract);
            this.groupBox2.Controls.Add(this.checkEdit_ContractSection);
            this.groupBox2.Controls.Add(this.checkEdit_Contract);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_TapeCode);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_ProductCode);
            this.groupBox2.Controls.Add(this.buttonEditUser_kenh);
            this.groupBox2.Controls.Add(this.buttonEditUserCtrl_BlockCodeFrom);
            this.groupBox2.Controls.Add(this.checkEdit_Tape);
            this.groupBox2.Controls.Add(this.checkEdit_Product);
            this.groupBox2.Controls.Add(this.checkKenh);
            this.groupBox2.Controls.Add(this.checkEdit_Block);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 522);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung lựa chọn";
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(269, 474);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 18;
            this.simpleButton_Exit.Text = "Đóng";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // checkEdit_GRP
            // 
            this.checkEdit_GRP.Location = new System.Drawing.Point(66, 494);
            this.checkEdit_GRP.Name = "checkEdit_GRP";
            this.checkEdit_GRP.Properties.Caption = "GRP";
            this.checkEdit_GRP.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_GRP.TabIndex = 7;
            this.checkEdit_GRP.Visible = false;
            // 
            // checkEdit_BlockList
            // 
            this.checkEdit_BlockList.Location = new System.Drawing.Point(5, 349);
            this.checkEdit_BlockList.Name = "checkEdit_BlockList";
            this.checkEdit_BlockList.Properties.Caption = "Block";
            this.checkEdit_BlockList.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_BlockList.TabIndex = 15;
            this.checkEdit_BlockList.CheckedChanged += new System.EventHandler(this.checkEdit_BlockList_CheckedChanged);
            // 
            // simpleButton_View
            // 
            this.simpleButton_View.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_View.Image")));
            this.simpleButton_View.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton_View.Location = new System.Drawing.Point(187, 474);
            this.simpleButton_View.Name = "simpleButton_View";
            this.simpleButton_View.Size = new System.Drawing.Size(76, 23);
            this.simpleButton_View.TabIndex = 17;
            this.simpleButton_View.Text = "Xem";
            this.simpleButton_View.Click += new System.EventHandler(this.simpleButton_View_Click);
            // 
            // checkEdit_Goi
            // 
            this.checkEdit_Goi.EditValue = true;
            this.checkEdit_Goi.Location = new System.Drawing.Point(87, 472);
            this.checkEdit_Goi.Name = "checkEdit_Goi";
            this.checkEdit_Goi.Properties.Caption = "Gói";
            this.checkEdit_Goi.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Goi.TabIndex = 6;
            this.checkEdit_Goi.Visible = false;
            // 
            // checkEdit_Customer
            // 
            this.checkEdit_Customer.Location = new System.Drawing.Point(5, 235);
            this.checkEdit_Customer.Name = "checkEdit_Customer";
            this.checkEdit_Customer.Properties.Caption = "Khách hàng";
            this.checkEdit_Customer.Size = new System.Drawing.Size(85, 19);
            this.checkEdit_Customer.TabIndex = 13;
            this.checkEdit_Customer.CheckedChanged += new System.EventHandler(this.checkEdit_Customer_CheckedChanged_1);
            // 
            // checkEdit_Spot
            // 
            this.checkEdit_Spot.EditValue = true;
            this.checkEdit_Spot.Location = new System.Drawing.Point(6, 472);
            this.checkEdit_Spot.Name = "checkEdit_Spot";
            this.checkEdit_Spot.Properties.Caption = "Spot";
            this.checkEdit_Spot.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Spot.TabIndex = 5;
            this.checkEdit_Spot.Visible = false;
            // 
            // listChooseObjCtrl_Customers
            // 
            this.listChooseObjCtrl_Customers.Enabled = false;
            this.listChooseObjCtrl_Customers.Location = new System.Drawing.Point(91, 236);
            this.listChooseObjCtrl_Customers.Name = "listChooseObjCtrl_Customers";
            this.listChooseObjCtrl_Customers.Size = new System.Drawing.Size(250, 109);
            this.listChooseObjCtrl_Customers.TabIndex = 14;
            // 
            // listChooseObjCtrl_Blocks
            // 
            this.listChooseObjCtrl_Blocks.Enabled = false;
            this.listChooseObjCtrl_Blocks.Location = new System.Drawing.Point(91, 351);
            this.listChooseObjCtrl_Blocks.Name = "listChooseObjCtrl_Blocks";
            this.listChooseObjCtrl_Blocks.Size = new System.Drawing.Size(250, 109);
            this.listChooseObjCtrl_Blocks.TabIndex = 16;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(81, 81);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(20, 13);
            this.labelControl13.TabIndex = 17;
            this.labelControl13.Text = "Đến";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(81, 55);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(13, 13);
            this.labelControl12.TabIndex = 17;
            this.labelControl12.Text = "Từ";
            // 
            // buttonEditUserCtrl_BlockCodeTo
            // 
            this.buttonEditUserCtrl_BlockCodeTo.EditButtonText = "";
            this.buttonEditUserCtrl_BlockCodeTo.Enabled = false;
            this.buttonEditUserCtrl_BlockCodeTo.ListFrm = null;
            this.buttonEditUserCtrl_BlockCodeTo.Location = new System.Drawing.Point(135, 77);
            this.buttonEditUserCtrl_BlockCodeTo.Name = "buttonEditUserCtrl_BlockCodeTo";
            this.buttonEditUserCtrl_BlockCodeTo.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_BlockCodeTo.SelectedID = "";
            this.buttonEditUserCtrl_BlockCodeTo.Size = new System.Drawing.Size(206, 22);
            this.buttonEditUserCtrl_BlockCodeTo.TabIndex = 2;
            // 
            // buttonEditUserCtrl_BookSchedule
            // 
            this.buttonEditUserCtrl_BookSchedule.EditButtonText = "";
            this.buttonEditUserCtrl_BookSchedule.Enabled = false;
            this.buttonEditUserCtrl_BookSchedule.ListFrm = null;
            this.buttonEditUserCtrl_BookSchedule.Location = new System.Drawing.Point(91, 155);
            this.buttonEditUserCtrl_BookSchedule.Name = "buttonEditUserCtrl_BookSchedule";
            this.buttonEditUserCtrl_BookSchedule.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_BookSchedule.SelectedID = "";
            this.buttonEditUserCtrl_BookSchedule.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_BookSchedule.TabIndex = 8;
            // 
            // checkEdit_BookSchedule
            // 
            this.checkEdit_BookSchedule.Location = new System.Drawing.Point(5, 158);
            this.checkEdit_BookSchedule.Name = "checkEdit_BookSchedule";
            this.checkEdit_BookSchedule.Properties.Caption = "Lịch book";
            this.checkEdit_BookSchedule.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_BookSchedule.TabIndex = 7;
            this.checkEdit_BookSchedule.CheckedChanged += new System.EventHandler(this.checkEdit_BookSchedule_CheckedChanged);
            // 
            // buttonEditUserCtrl_ContractSection
            // 
            this.buttonEditUserCtrl_ContractSection.EditButtonText = "";
            this.buttonEditUserCtrl_ContractSection.Enabled = false;
            this.buttonEditUserCtrl_ContractSection.ListFrm = null;
            this.buttonEditUserCtrl_ContractSection.Location = new System.Drawing.Point(91, 129);
            this.buttonEditUserCtrl_ContractSection.Name = "buttonEditUserCtrl_ContractSection";
            this.buttonEditUserCtrl_ContractSection.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractSection.SelectedID = "";
            this.buttonEditUserCtrl_ContractSection.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_ContractSection.TabIndex = 6;
            // 
            // buttonEditUserCtrl_Contract
            // 
            this.buttonEditUserCtrl_Contract.EditButtonText = "";
            this.buttonEditUserCtrl_Contract.Enabled = false;
            this.buttonEditUserCtrl_Contract.ListFrm = null;
            this.buttonEditUserCtrl_Contract.Location = new System.Drawing.Point(91, 103);
            this.buttonEditUserCtrl_Contract.Name = "buttonEditUserCtrl_Contract";
            this.buttonEditUserCtrl_Contract.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Contract.SelectedID = "";
            this.buttonEditUserCtrl_Contract.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_Contract.TabIndex = 4;
            // 
            // checkEdit_ContractSection
            // 
            this.checkEdit_ContractSection.Location = new System.Drawing.Point(5, 132);
            this.checkEdit_ContractSection.Name = "checkEdit_ContractSection";
            this.checkEdit_ContractSection.Properties.Caption = "Điều khoản";
            this.checkEdit_ContractSection.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_ContractSection.TabIndex = 5;
            this.checkEdit_ContractSection.CheckedChanged += new System.EventHandler(this.checkEdit_ContractSection_CheckedChanged);
            // 
            // checkEdit_Contract
            // 
            this.checkEdit_Contract.Location = new System.Drawing.Point(5, 106);
            this.checkEdit_Contract.Name = "checkEdit_Contract";
            this.checkEdit_Contract.Properties.Caption = "Hợp đồng";
            this.checkEdit_Contract.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Contract.TabIndex = 3;
            this.checkEdit_Contract.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // buttonEditUserCtrl_TapeCode
            // 
            this.buttonEditUserCtrl_TapeCode.EditButtonText = "";
            this.buttonEditUserCtrl_TapeCode.Enabled = false;
            this.buttonEditUserCtrl_TapeCode.ListFrm = null;
            this.buttonEditUserCtrl_TapeCode.Location = new System.Drawing.Point(91, 207);
            this.buttonEditUserCtrl_TapeCode.Name = "buttonEditUserCtrl_TapeCode";
            this.buttonEditUserCtrl_TapeCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_TapeCode.SelectedID = "";
            this.buttonEditUserCtrl_TapeCode.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_TapeCode.TabIndex = 12;
            // 
            // buttonEditUserCtrl_ProductCode
            // 
            this.buttonEditUserCtrl_ProductCode.EditButtonText = "";
            this.buttonEditUserCtrl_ProductCode.Enabled = false;
            this.buttonEditUserCtrl_ProductCode.ListFrm = null;
            this.buttonEditUserCtrl_ProductCode.Location = new System.Drawing.Point(91, 181);
            this.buttonEditUserCtrl_ProductCode.Name = "buttonEditUserCtrl_ProductCode";
            this.buttonEditUserCtrl_ProductCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ProductCode.SelectedID = "";
            this.buttonEditUserCtrl_ProductCode.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUserCtrl_ProductCode.TabIndex = 10;
            // 
            // buttonEditUser_kenh
            // 
            this.buttonEditUser_kenh.EditButtonText = "";
            this.buttonEditUser_kenh.Enabled = false;
            this.buttonEditUser_kenh.ListFrm = null;
            this.buttonEditUser_kenh.Location = new System.Drawing.Point(91, 20);
            this.buttonEditUser_kenh.Name = "buttonEditUser_kenh";
            this.buttonEditUser_kenh.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUser_kenh.SelectedID = "";
            this.buttonEditUser_kenh.Size = new System.Drawing.Size(250, 22);
            this.buttonEditUser_kenh.TabIndex = 1;
            // 
            // buttonEditUserCtrl_BlockCodeFrom
            // 
            this.buttonEditUserCtrl_BlockCodeFrom.EditButtonText = "";
            this.buttonEditUserCtrl_BlockCodeFrom.Enabled = false;
            this.buttonEditUserCtrl_BlockCodeFrom.ListFrm = null;
            this.buttonEditUserCtrl_BlockCodeFrom.Location = new System.Drawing.Point(135, 49);
            this.buttonEditUserCtrl_BlockCodeFrom.Name = "buttonEditUserCtrl_BlockCodeFrom";
            this.buttonEditUserCtrl_BlockCodeFrom.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_BlockCodeFrom.SelectedID = "";
            this.buttonEditUserCtrl_BlockCodeFrom.Size = new System.Drawing.Size(206, 22);
            this.buttonEditUserCtrl_BlockCodeFrom.TabIndex = 1;
            // 
            // checkEdit_Tape
            // 
            this.checkEdit_Tape.Location = new System.Drawing.Point(5, 210);
            this.checkEdit_Tape.Name = "checkEdit_Tape";
            this.checkEdit_Tape.Properties.Caption = "Băng hình";
            this.checkEdit_Tape.Size = new System.Drawing.Size(85, 19);
            this.checkEdit_Tape.TabIndex = 11;
            this.checkEdit_Tape.CheckedChanged += new System.EventHandler(this.checkEdit_Tape_CheckedChanged);
            // 
            // checkEdit_Product
            // 
            this.checkEdit_Product.Location = new System.Drawing.Point(5, 184);
            this.checkEdit_Product.Name = "checkEdit_Product";
            this.checkEdit_Product.Properties.Caption = "Sản phẩm";
            this.checkEdit_Product.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Product.TabIndex = 9;
            this.checkEdit_Product.CheckedChanged += new System.EventHandler(this.checkEdit_Product_CheckedChanged);
            // 
            // checkKenh
            // 
            this.checkKenh.Location = new System.Drawing.Point(6, 20);
            this.checkKenh.Name = "checkKenh";
            this.checkKenh.Properties.Caption = "Kênh";
            this.checkKenh.Size = new System.Drawing.Size(75, 19);
            this.checkKenh.TabIndex = 0;
            this.checkKenh.CheckedChanged += new System.EventHandler(this.checkKenh_CheckedChanged);
            // 
            // checkEdit_Block
            // 
            this.checkEdit_Block.Location = new System.Drawing.Point(5, 52);
            this.checkEdit_Block.Name = "checkEdit_Block";
            this.checkEdit_Block.Properties.Caption = "Vệt giờ";
            this.checkEdit_Block.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Block.TabIndex = 0;
            this.checkEdit_Block.CheckedChanged += new System.EventHandler(this.checkEdit_Block_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Location = new System.Drawing.Point(369, 139);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(351, 502);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Báo cáo";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton2);
            this.groupBox5.Controls.Add(this.radioButton1);
            this.groupBox5.Controls.Add(this.radioButton_TrinhNoKhoDoi);
            this.groupBox5.Controls.Add(this.radioButton_BaoCaoCongNo);
            this.groupBox5.Controls.Add(this.radioButton_QuyetToanCN);
            this.groupBox5.Controls.Add(this.radioButton_TheoDoiCongNo);
            this.groupBox5.Controls.Add(this.radioButton_PlanGRP);
            this.groupBox5.Controls.Add(this.radioButton_ForecastGRP);
            this.groupBox5.Controls.Add(this.radioButton_NotAirTape);
            this.groupBox5.Controls.Add(this.radioButton_FirstAiring);
            this.groupBox5.Controls.Add(this.radioButton_CusTape);
            this.groupBox5.Controls.Add(this.radioButton_ChiTietDoanhThuGRP);
            this.groupBox5.Controls.Add(this.radioButton_BangTheoDoiTLPS_MelriTra);
            this.groupBox5.Controls.Add(this.radioButton_TheoDoiDiscountGRP);
            this.groupBox5.Controls.Add(this.radioButton_BangGiaPS);
            this.groupBox5.Controls.Add(this.radioButton_BangTongKetQuangCaoVaViTriUT);
            this.groupBox5.Controls.Add(this.radioButton_ContractConvert);
            this.groupBox5.Controls.Add(this.radioButton_NotBroadcastYet);
            this.groupBox5.Controls.Add(this.radioButton_BangKeChiTietQCTH);
            this.groupBox5.Controls.Add(this.radioButton_DoanhsoLichhuy);
            this.groupBox5.Controls.Add(this.radioButton_DoanhThuPS);
            this.groupBox5.Controls.Add(this.radioButton_ThoiLuong);
            this.groupBox5.Controls.Add(this.radioButton_TLTongHop);
            this.groupBox5.Controls.Add(this.radioButton_DoanhThuPSTH);
            this.groupBox5.Controls.Add(this.radioButton_TinhHinhTraQuyenLoi);
            this.groupBox5.Controls.Add(this.radioButton_BangKeGRP);
            this.groupBox5.Controls.Add(this.radioButton_BangKeHD);
            this.groupBox5.Controls.Add(this.radioButton_BangKeTraQuyenLoi);
            this.groupBox5.Controls.Add(this.radioButton_BangKeQC);
            this.groupBox5.Controls.Add(this.radioButton_BangKeThucBook);
            this.groupBox5.Controls.Add(this.radioButton_BangKeVTUT);
            this.groupBox5.Location = new System.Drawing.Point(6, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(335, 477);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(17, 451);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(159, 17);
            this.radioButton2.TabIndex = 26;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "BÁO CÁO TỔNG KẾT GRP ";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(17, 428);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(87, 17);
            this.radioButton1.TabIndex = 25;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Phụ lục GRP";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // radioButton_TrinhNoKhoDoi
            // 
            this.radioButton_TrinhNoKhoDoi.AutoSize = true;
            this.radioButton_TrinhNoKhoDoi.Location = new System.Drawing.Point(201, 313);
            this.radioButton_TrinhNoKhoDoi.Name = "radioButton_TrinhNoKhoDoi";
            this.radioButton_TrinhNoKhoDoi.Size = new System.Drawing.Size(103, 17);
            this.radioButton_TrinhNoKhoDoi.TabIndex = 24;
            this.radioButton_TrinhNoKhoDoi.TabStop = true;
            this.radioButton_TrinhNoKhoDoi.Text = "Trình nợ khó đòi";
            this.radioButton_TrinhNoKhoDoi.UseVisualStyleBackColor = true;
            this.radioButton_TrinhNoKhoDoi.Visible = false;
            // 
            // radioButton_BaoCaoCongNo
            // 
            this.radioButton_BaoCaoCongNo.AutoSize = true;
            this.radioButton_BaoCaoCongNo.Location = new System.Drawing.Point(201, 290);
            this.radioButton_BaoCaoCongNo.Name = "radioButton_BaoCaoCongNo";
            this.radioButton_BaoCaoCongNo.Size = new System.Drawing.Size(107, 17);
            this.radioButton_BaoCaoCongNo.TabIndex = 23;
            this.radioButton_BaoCaoCongNo.TabStop = true;
            this.radioButton_BaoCaoCongNo.Text = "Báo cáo công nợ";
            this.radioButton_BaoCaoCongNo.UseVisualStyleBackColor = true;
            this.radioButton_BaoCaoCongNo.Visible = false;
            // 
            // radioButton_QuyetToanCN
            // 
            this.radioButton_QuyetToanCN.AutoSize = true;
            this.radioButton_QuyetToanCN.Location = new System.Drawing.Point(201, 267);
            this.radioButton_QuyetToanCN.Name = "radioButton_QuyetToanCN";
            this.radioButton_QuyetToanCN.Size = new System.Drawing.Size(119, 17);
            this.radioButton_QuyetToanCN.TabIndex = 22;
            this.radioButton_QuyetToanCN.TabStop = true;
            this.radioButton_QuyetToanCN.Text = "Quyết toán công nợ";
            this.radioButton_QuyetToanCN.UseVisualStyleBackColor = true;
            this.radioButton_QuyetToanCN.Visible = false;
            // 
            // radioButton_TheoDoiCongNo
            // 
            this.radioButton_TheoDoiCongNo.AutoSize = true;
            this.radioButton_TheoDoiCongNo.Location = new System.Drawing.Point(178, 451);
            this.radioButton_TheoDoiCongNo.Name = "radioButton_TheoDoiCongNo";
            this.radioButton_TheoDoiCongNo.Size = new System.Drawing.Size(109, 17);
            this.radioButton_TheoDoiCongNo.TabIndex = 21;
            this.radioButton_TheoDoiCongNo.TabStop = true;
            this.radioButton_TheoDoiCongNo.Text = "Theo dõi công nợ";
            this.radioButton_TheoDoiCongNo.UseVisualStyleBackColor = true;
            this.radioButton_TheoDoiCongNo.Visible = false;
            // 
            // radioButton_PlanGRP
            // 
            this.radioButton_PlanGRP.AutoSize = true;
            this.radioButton_PlanGRP.Location = new System.Drawing.Point(178, 428);
            this.radioButton_PlanGRP.Name = "radioButton_PlanGRP";
            this.radioButton_PlanGRP.Size = new System.Drawing.Size(72, 17);
            this.radioButton_PlanGRP.TabIndex = 20;
            this.radioButton_PlanGRP.TabStop = true;
            this.radioButton_PlanGRP.Text = "Plan GRP";
            this.radioButton_PlanGRP.UseVisualStyleBackColor = true;
            this.radioButton_PlanGRP.Visible = false;
            // 
            // radioButton_ForecastGRP
            // 
            this.radioButton_ForecastGRP.AutoSize = true;
            this.radioButton_ForecastGRP.Location = new System.Drawing.Point(178, 382);
            this.radioButton_ForecastGRP.Name = "radioButton_ForecastGRP";
            this.radioButton_ForecastGRP.Size = new System.Drawing.Size(93, 17);
            this.radioButton_ForecastGRP.TabIndex = 19;
            this.radioButton_ForecastGRP.TabStop = true;
            this.radioButton_ForecastGRP.Text = "Dự đoán GRP";
            this.radioButton_ForecastGRP.UseVisualStyleBackColor = true;
            this.radioButton_ForecastGRP.Visible = false;
            // 
            // radioButton_NotAirTape
            // 
            this.radioButton_NotAirTape.AutoSize = true;
            this.radioButton_NotAirTape.Location = new System.Drawing.Point(17, 451);
            this.radioButton_NotAirTape.Name = "radioButton_NotAirTape";
            this.radioButton_NotAirTape.Size = new System.Drawing.Size(133, 17);
            this.radioButton_NotAirTape.TabIndex = 18;
            this.radioButton_NotAirTape.TabStop = true;
            this.radioButton_NotAirTape.Text = "Băng không phát sóng";
            this.radioButton_NotAirTape.UseVisualStyleBackColor = true;
            this.radioButton_NotAirTape.Visible = false;
            // 
            // radioButton_FirstAiring
            // 
            this.radioButton_FirstAiring.AutoSize = true;
            this.radioButton_FirstAiring.Location = new System.Drawing.Point(17, 428);
            this.radioButton_FirstAiring.Name = "radioButton_FirstAiring";
            this.radioButton_FirstAiring.Size = new System.Drawing.Size(113, 17);
            this.radioButton_FirstAiring.TabIndex = 18;
            this.radioButton_FirstAiring.TabStop = true;
            this.radioButton_FirstAiring.Text = "Băng phát lần đầu";
            this.radioButton_FirstAiring.UseVisualStyleBackColor = true;
            this.radioButton_FirstAiring.Visible = false;
            // 
            // radioButton_CusTape
            // 
            this.radioButton_CusTape.AutoSize = true;
            this.radioButton_CusTape.Location = new System.Drawing.Point(17, 405);
            this.radioButton_CusTape.Name = "radioButton_CusTape";
            this.radioButton_CusTape.Size = new System.Drawing.Size(208, 17);
            this.radioButton_CusTape.TabIndex = 18;
            this.radioButton_CusTape.TabStop = true;
            this.radioButton_CusTape.Text = "Danh sách khách hàng của băng hình";
            this.radioButton_CusTape.UseVisualStyleBackColor = true;
            this.radioButton_CusTape.Visible = false;
            // 
            // radioButton_ChiTietDoanhThuGRP
            // 
            this.radioButton_ChiTietDoanhThuGRP.AutoSize = true;
            this.radioButton_ChiTietDoanhThuGRP.Location = new System.Drawing.Point(17, 382);
            this.radioButton_ChiTietDoanhThuGRP.Name = "radioButton_ChiTietDoanhThuGRP";
            this.radioButton_ChiTietDoanhThuGRP.Size = new System.Drawing.Size(134, 17);
            this.radioButton_ChiTietDoanhThuGRP.TabIndex = 17;
            this.radioButton_ChiTietDoanhThuGRP.TabStop = true;
            this.radioButton_ChiTietDoanhThuGRP.Text = "Chi tiết doanh thu GRP";
            this.radioButton_ChiTietDoanhThuGRP.UseVisualStyleBackColor = true;
            this.radioButton_ChiTietDoanhThuGRP.Visible = false;
            // 
            // radioButton_BangTheoDoiTLPS_MelriTra
            // 
            this.radioButton_BangTheoDoiTLPS_MelriTra.AutoSize = true;
            this.radioButton_BangTheoDoiTLPS_MelriTra.Location = new System.Drawing.Point(17, 359);
            this.radioButton_BangTheoDoiTLPS_MelriTra.Name = "radioButton_BangTheoDoiTLPS_MelriTra";
            this.radioButton_BangTheoDoiTLPS_MelriTra.Size = new System.Drawing.Size(190, 17);
            this.radioButton_BangTheoDoiTLPS_MelriTra.TabIndex = 16;
            this.radioButton_BangTheoDoiTLPS_MelriTra.TabStop = true;
            this.radioButton_BangTheoDoiTLPS_MelriTra.Text = "Bảng theo dõi thời lượng phát sóng";
            this.radioButton_BangTheoDoiTLPS_MelriTra.UseVisualStyleBackColor = true;
            this.radioButton_BangTheoDoiTLPS_MelriTra.Visible = false;
            // 
            // radioButton_TheoDoiDiscountGRP
            // 
            this.radioButton_TheoDoiDiscountGRP.AutoSize = true;
            this.radioButton_TheoDoiDiscountGRP.Location = new System.Drawing.Point(17, 335);
            this.radioButton_TheoDoiDiscountGRP.Name = "radioButton_TheoDoiDiscountGRP";
            this.radioButton_TheoDoiDiscountGRP.Size = new System.Drawing.Size(160, 17);
            this.radioButton_TheoDoiDiscountGRP.TabIndex = 15;
            this.radioButton_TheoDoiDiscountGRP.TabStop = true;
            this.radioButton_TheoDoiDiscountGRP.Text = "Bảng theo dõi discount GRP";
            this.radioButton_TheoDoiDiscountGRP.UseVisualStyleBackColor = true;
            this.radioButton_TheoDoiDiscountGRP.Visible = false;
            // 
            // radioButton_BangGiaPS
            // 
            this.radioButton_BangGiaPS.AutoSize = true;
            this.radioButton_BangGiaPS.Location = new System.Drawing.Point(17, 267);
            this.radioButton_BangGiaPS.Name = "radioButton_BangGiaPS";
            this.radioButton_BangGiaPS.Size = new System.Drawing.Size(117, 17);
            this.radioButton_BangGiaPS.TabIndex = 11;
            this.radioButton_BangGiaPS.TabStop = true;
            this.radioButton_BangGiaPS.Text = "Bảng giá phát sóng";
            this.radioButton_BangGiaPS.UseVisualStyleBackColor = true;
            this.radioButton_BangGiaPS.Visible = false;
            // 
            // radioButton_BangTongKetQuangCaoVaViTriUT
            // 
            this.radioButton_BangTongKetQuangCaoVaViTriUT.AutoSize = true;
            this.radioButton_BangTongKetQuangCaoVaViTriUT.Location = new System.Drawing.Point(17, 320);
            this.radioButton_BangTongKetQuangCaoVaViTriUT.Name = "radioButton_BangTongKetQuangCaoVaViTriUT";
            this.radioButton_BangTongKetQuangCaoVaViTriUT.Size = new System.Drawing.Size(220, 17);
            this.radioButton_BangTongKetQuangCaoVaViTriUT.TabIndex = 14;
            this.radioButton_BangTongKetQuangCaoVaViTriUT.TabStop = true;
            this.radioButton_BangTongKetQuangCaoVaViTriUT.Text = "Bảng tổng kết quảng cáo và vị trí ưu tiên";
            this.radioButton_BangTongKetQuangCaoVaViTriUT.UseVisualStyleBackColor = true;
            this.radioButton_BangTongKetQuangCaoVaViTriUT.Visible = false;
            // 
            // radioButton_ContractConvert
            // 
            this.radioButton_ContractConvert.AutoSize = true;
            this.radioButton_ContractConvert.Location = new System.Drawing.Point(224, 158);
            this.radioButton_ContractConvert.Name = "radioButton_ContractConvert";
            this.radioButton_ContractConvert.Size = new System.Drawing.Size(105, 17);
            this.radioButton_ContractConvert.TabIndex = 11;
            this.radioButton_ContractConvert.TabStop = true;
            this.radioButton_ContractConvert.Text = "Chuyển đổi GRP";
            this.radioButton_ContractConvert.UseVisualStyleBackColor = true;
            this.radioButton_ContractConvert.Visible = false;
            // 
            // radioButton_NotBroadcastYet
            // 
            this.radioButton_NotBroadcastYet.AutoSize = true;
            this.radioButton_NotBroadcastYet.Location = new System.Drawing.Point(17, 297);
            this.radioButton_NotBroadcastYet.Name = "radioButton_NotBroadcastYet";
            this.radioButton_NotBroadcastYet.Size = new System.Drawing.Size(145, 17);
            this.radioButton_NotBroadcastYet.TabIndex = 13;
            this.radioButton_NotBroadcastYet.TabStop = true;
            this.radioButton_NotBroadcastYet.Text = "Bảng kê spot không phát";
            this.radioButton_NotBroadcastYet.UseVisualStyleBackColor = true;
            this.radioButton_NotBroadcastYet.Visible = false;
            // 
            // radioButton_BangKeChiTietQCTH
            // 
            this.radioButton_BangKeChiTietQCTH.AutoSize = true;
            this.radioButton_BangKeChiTietQCTH.Location = new System.Drawing.Point(17, 274);
            this.radioButton_BangKeChiTietQCTH.Name = "radioButton_BangKeChiTietQCTH";
            this.radioButton_BangKeChiTietQCTH.Size = new System.Drawing.Size(171, 17);
            this.radioButton_BangKeChiTietQCTH.TabIndex = 12;
            this.radioButton_BangKeChiTietQCTH.TabStop = true;
            this.radioButton_BangKeChiTietQCTH.Text = "Bảng kê chi tiêt quảng cáo TH";
            this.radioButton_BangKeChiTietQCTH.UseVisualStyleBackColor = true;
            this.radioButton_BangKeChiTietQCTH.Visible = false;
            // 
            // radioButton_DoanhsoLichhuy
            // 
            this.radioButton_DoanhsoLichhuy.AutoSize = true;
            this.radioButton_DoanhsoLichhuy.Checked = true;
            this.radioButton_DoanhsoLichhuy.Location = new System.Drawing.Point(17, 216);
            this.radioButton_DoanhsoLichhuy.Name = "radioButton_DoanhsoLichhuy";
            this.radioButton_DoanhsoLichhuy.Size = new System.Drawing.Size(110, 17);
            this.radioButton_DoanhsoLichhuy.TabIndex = 7;
            this.radioButton_DoanhsoLichhuy.TabStop = true;
            this.radioButton_DoanhsoLichhuy.Text = "Doanh số lịch huỷ";
            this.radioButton_DoanhsoLichhuy.UseVisualStyleBackColor = true;
            this.radioButton_DoanhsoLichhuy.Visible = false;
            // 
            // radioButton_DoanhThuPS
            // 
            this.radioButton_DoanhThuPS.AutoSize = true;
            this.radioButton_DoanhThuPS.Checked = true;
            this.radioButton_DoanhThuPS.Location = new System.Drawing.Point(17, 181);
            this.radioButton_DoanhThuPS.Name = "radioButton_DoanhThuPS";
            this.radioButton_DoanhThuPS.Size = new System.Drawing.Size(125, 17);
            this.radioButton_DoanhThuPS.TabIndex = 7;
            this.radioButton_DoanhThuPS.TabStop = true;
            this.radioButton_DoanhThuPS.Text = "Doanh thu phát sóng";
            this.radioButton_DoanhThuPS.UseVisualStyleBackColor = true;
            this.radioButton_DoanhThuPS.Visible = false;
            // 
            // radioButton_ThoiLuong
            // 
            this.radioButton_ThoiLuong.AutoSize = true;
            this.radioButton_ThoiLuong.Location = new System.Drawing.Point(17, 250);
            this.radioButton_ThoiLuong.Name = "radioButton_ThoiLuong";
            this.radioButton_ThoiLuong.Size = new System.Drawing.Size(75, 17);
            this.radioButton_ThoiLuong.TabIndex = 10;
            this.radioButton_ThoiLuong.Text = "Thời lượng";
            this.radioButton_ThoiLuong.UseVisualStyleBackColor = true;
            this.radioButton_ThoiLuong.Visible = false;
            // 
            // radioButton_TLTongHop
            // 
            this.radioButton_TLTongHop.AutoSize = true;
            this.radioButton_TLTongHop.Location = new System.Drawing.Point(17, 227);
            this.radioButton_TLTongHop.Name = "radioButton_TLTongHop";
            this.radioButton_TLTongHop.Size = new System.Drawing.Size(120, 17);
            this.radioButton_TLTongHop.TabIndex = 9;
            this.radioButton_TLTongHop.Text = "Thời lượng tổng hợp";
            this.radioButton_TLTongHop.UseVisualStyleBackColor = true;
            this.radioButton_TLTongHop.Visible = false;
            // 
            // radioButton_DoanhThuPSTH
            // 
            this.radioButton_DoanhThuPSTH.AutoSize = true;
            this.radioButton_DoanhThuPSTH.Location = new System.Drawing.Point(17, 158);
            this.radioButton_DoanhThuPSTH.Name = "radioButton_DoanhThuPSTH";
            this.radioButton_DoanhThuPSTH.Size = new System.Drawing.Size(170, 17);
            this.radioButton_DoanhThuPSTH.TabIndex = 6;
            this.radioButton_DoanhThuPSTH.Text = "Doanh thu phát sóng tổng hợp";
            this.radioButton_DoanhThuPSTH.UseVisualStyleBackColor = true;
            this.radioButton_DoanhThuPSTH.Visible = false;
            // 
            // radioButton_TinhHinhTraQuyenLoi
            // 
            this.radioButton_TinhHinhTraQuyenLoi.AutoSize = true;
            this.radioButton_TinhHinhTraQuyenLoi.Location = new System.Drawing.Point(17, 204);
            this.radioButton_TinhHinhTraQuyenLoi.Name = "radioButton_TinhHinhTraQuyenLoi";
            this.radioButton_TinhHinhTraQuyenLoi.Size = new System.Drawing.Size(183, 17);
            this.radioButton_TinhHinhTraQuyenLoi.TabIndex = 8;
            this.radioButton_TinhHinhTraQuyenLoi.Text = "Tình hình trả quyền lợi quảng cáo";
            this.radioButton_TinhHinhTraQuyenLoi.UseVisualStyleBackColor = true;
            this.radioButton_TinhHinhTraQuyenLoi.Visible = false;
            // 
            // radioButton_BangKeGRP
            // 
            this.radioButton_BangKeGRP.AutoSize = true;
            this.radioButton_BangKeGRP.Location = new System.Drawing.Point(17, 135);
            this.radioButton_BangKeGRP.Name = "radioButton_BangKeGRP";
            this.radioButton_BangKeGRP.Size = new System.Drawing.Size(91, 17);
            this.radioButton_BangKeGRP.TabIndex = 5;
            this.radioButton_BangKeGRP.Text = "Bảng kê GRP";
            this.radioButton_BangKeGRP.UseVisualStyleBackColor = true;
            this.radioButton_BangKeGRP.Visible = false;
            // 
            // radioButton_BangKeHD
            // 
            this.radioButton_BangKeHD.AutoSize = true;
            this.radioButton_BangKeHD.Location = new System.Drawing.Point(17, 19);
            this.radioButton_BangKeHD.Name = "radioButton_BangKeHD";
            this.radioButton_BangKeHD.Size = new System.Drawing.Size(114, 17);
            this.radioButton_BangKeHD.TabIndex = 0;
            this.radioButton_BangKeHD.Text = "Bảng kê hợp đồng";
            this.radioButton_BangKeHD.UseVisualStyleBackColor = true;
            this.radioButton_BangKeHD.Visible = false;
            // 
            // radioButton_BangKeTraQuyenLoi
            // 
            this.radioButton_BangKeTraQuyenLoi.AutoSize = true;
            this.radioButton_BangKeTraQuyenLoi.Location = new System.Drawing.Point(17, 112);
            this.radioButton_BangKeTraQuyenLoi.Name = "radioButton_BangKeTraQuyenLoi";
            this.radioButton_BangKeTraQuyenLoi.Size = new System.Drawing.Size(166, 17);
            this.radioButton_BangKeTraQuyenLoi.TabIndex = 4;
            this.radioButton_BangKeTraQuyenLoi.Text = "Bảng kê theo dõi trả quyền lợi";
            this.radioButton_BangKeTraQuyenLoi.UseVisualStyleBackColor = true;
            this.radioButton_BangKeTraQuyenLoi.Visible = false;
            // 
            // radioButton_BangKeQC
            // 
            this.radioButton_BangKeQC.AutoSize = true;
            this.radioButton_BangKeQC.Location = new System.Drawing.Point(17, 42);
            this.radioButton_BangKeQC.Name = "radioButton_BangKeQC";
            this.radioButton_BangKeQC.Size = new System.Drawing.Size(119, 17);
            this.radioButton_BangKeQC.TabIndex = 1;
            this.radioButton_BangKeQC.Text = "Bảng kê quảng cáo";
            this.radioButton_BangKeQC.UseVisualStyleBackColor = true;
            this.radioButton_BangKeQC.Visible = false;
            // 
            // radioButton_BangKeThucBook
            // 
            this.radioButton_BangKeThucBook.AutoSize = true;
            this.radioButton_BangKeThucBook.Location = new System.Drawing.Point(17, 89);
            this.radioButton_BangKeThucBook.Name = "radioButton_BangKeThucBook";
            this.radioButton_BangKeThucBook.Size = new System.Drawing.Size(195, 17);
            this.radioButton_BangKeThucBook.TabIndex = 3;
            this.radioButton_BangKeThucBook.Text = "Bảng kê thực book qua từng thời kỳ";
            this.radioButton_BangKeThucBook.UseVisualStyleBackColor = true;
            this.radioButton_BangKeThucBook.Visible = false;
            // 
            // radioButton_BangKeVTUT
            // 
            this.radioButton_BangKeVTUT.AutoSize = true;
            this.radioButton_BangKeVTUT.Location = new System.Drawing.Point(17, 66);
            this.radioButton_BangKeVTUT.Name = "radioButton_BangKeVTUT";
            this.radioButton_BangKeVTUT.Size = new System.Drawing.Size(165, 17);
            this.radioButton_BangKeVTUT.TabIndex = 2;
            this.radioButton_BangKeVTUT.Text = "Bảng kê theo dõi vị trí ưu tiên";
            this.radioButton_BangKeVTUT.UseVisualStyleBackColor = true;
            this.radioButton_BangKeVTUT.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.simpleButton_Down);
            this.groupBox4.Controls.Add(this.simpleButton_Up);
            this.groupBox4.Location = new System.Drawing.Point(103, 547);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(172, 88);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Thứ tự ưu tiên";
            this.groupBox4.Visible = false;
            // 
            // simpleButton_Down
            // 
            this.simpleButton_Down.Image = global::ELVELIA.Properties.Resources.undo_32x321;
            this.simpleButton_Down.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Down.Location = new System.Drawing.Point(192, 103);
            this.simpleButton_Down.Name = "simpleButton_Down";
            this.simpleButton_Down.Size = new System.Drawing.Size(29, 23);
            this.simpleButton_Down.TabIndex = 2;
            this.simpleButton_Down.Click += new System.EventHandler(this.simpleButton_Down_Click);
            // 
            // simpleButton_Up
            // 
            this.simpleButton_Up.Image = global::ELVELIA.Properties.Resources.redo_32x321;
            this.simpleButton_Up.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Up.Location = new System.Drawing.Point(191, 76);
            this.simpleButton_Up.Name = "simpleButton_Up";
            this.simpleButton_Up.Size = new System.Drawing.Size(29, 23);
            this.simpleButton_Up.TabIndex = 1;
            this.simpleButton_Up.Click += new System.EventHandler(this.simpleButton_Up_Click);
            // 
            // ReportFilterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(734, 663);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.labelControl_Title);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportFilterFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Báo biểu";
            this.Load += new System.EventHandler(this.ReportFilterFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ToQuarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_FromQuarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToYear.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromYear.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BlockList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Goi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Spot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BookSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ContractSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Contract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKenh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Block.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
