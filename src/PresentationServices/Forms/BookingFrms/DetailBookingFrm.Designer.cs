namespace ELVELIA.PresentationServices.Forms.BookingFrms
{
    partial class DetailBookingFrm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailBookingFrm));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.button_SaveSpot = new System.Windows.Forms.Button();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.spinEdit_GPRP = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit_BroadcastTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Note = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textEdit_PriorityNet = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BookNet = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_Priority = new System.Windows.Forms.ComboBox();
            this.comboBox_Policy = new System.Windows.Forms.ComboBox();
            this.textEdit_PrioriyAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BookAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel_Priority = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Price = new System.Windows.Forms.LinkLabel();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PriorityPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_RemainDur = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Booking = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lọcCUTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookingVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Spot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDaySessionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubBlockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.slotDTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PriorityValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BookValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PrioritySpots = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SpotsCount = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel_Tape = new System.Windows.Forms.LinkLabel();
            this.linkLabel_BookSchedule = new System.Windows.Forms.LinkLabel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listBox_Spots = new System.Windows.Forms.ListBox();
            this.comboBox_Reports = new System.Windows.Forms.ComboBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            this.button_PrintCNPS = new System.Windows.Forms.Button();
            this.labelControl_VNDay = new DevExpress.XtraEditors.LabelControl();
            this.userDTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel_Forecast = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.dockPanel_Progress = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pivotGridControl2 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriorityNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrioriyAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookAmount.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Booking)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bookingVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slotDTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userDTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel_Forecast.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.dockPanel_Progress.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(74, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(101, 29);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Lịch Book";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Chi tiết";
            // 
            // button_SaveSpot
            // 
            this.button_SaveSpot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_SaveSpot.Image = ((System.Drawing.Image)(resources.GetObject("button_SaveSpot.Image")));
            this.button_SaveSpot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_SaveSpot.Location = new System.Drawing.Point(881, 14);
            this.button_SaveSpot.Name = "button_SaveSpot";
            this.button_SaveSpot.Size = new System.Drawing.Size(53, 23);
            this.button_SaveSpot.TabIndex = 12;
            this.button_SaveSpot.Text = "Lưu";
            this.button_SaveSpot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_SaveSpot.UseVisualStyleBackColor = true;
            this.button_SaveSpot.Click += new System.EventHandler(this.button_SaveSpot_Click);
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Items.AddRange(new object[] {
            "0 - Mặc định",
            "1 - Bổ sung",
            "2 - Hủy",
            "3 - Chờ duyệt",
            "4 - Điều chỉnh",
            "5 - Xóa"});
            this.comboBox_Status.Location = new System.Drawing.Point(770, 16);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(105, 21);
            this.comboBox_Status.TabIndex = 1;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(715, 19);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(49, 13);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "Trạng thái";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.spinEdit_GPRP);
            this.groupBox3.Controls.Add(this.textEdit_BroadcastTime);
            this.groupBox3.Controls.Add(this.labelControl9);
            this.groupBox3.Controls.Add(this.labelControl16);
            this.groupBox3.Controls.Add(this.textEdit_Note);
            this.groupBox3.Controls.Add(this.labelControl10);
            this.groupBox3.Location = new System.Drawing.Point(445, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 66);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            // 
            // spinEdit_GPRP
            // 
            this.spinEdit_GPRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_GPRP.Location = new System.Drawing.Point(183, 14);
            this.spinEdit_GPRP.Name = "spinEdit_GPRP";
            this.spinEdit_GPRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_GPRP.Size = new System.Drawing.Size(75, 20);
            this.spinEdit_GPRP.TabIndex = 38;
            // 
            // textEdit_BroadcastTime
            // 
            this.textEdit_BroadcastTime.Location = new System.Drawing.Point(57, 14);
            this.textEdit_BroadcastTime.Name = "textEdit_BroadcastTime";
            this.textEdit_BroadcastTime.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.textEdit_BroadcastTime.Properties.Mask.EditMask = "([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9]";
            this.textEdit_BroadcastTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_BroadcastTime.Size = new System.Drawing.Size(88, 20);
            this.textEdit_BroadcastTime.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(6, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(35, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Ghi chú";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(151, 17);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(26, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "GPRP";
            // 
            // textEdit_Note
            // 
            this.textEdit_Note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textEdit_Note.Location = new System.Drawing.Point(57, 38);
            this.textEdit_Note.Name = "textEdit_Note";
            this.textEdit_Note.Size = new System.Drawing.Size(201, 20);
            this.textEdit_Note.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(7, 17);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Phát";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.textEdit_PriorityNet);
            this.groupBox2.Controls.Add(this.textEdit_BookNet);
            this.groupBox2.Controls.Add(this.comboBox_Priority);
            this.groupBox2.Controls.Add(this.comboBox_Policy);
            this.groupBox2.Controls.Add(this.textEdit_PrioriyAmount);
            this.groupBox2.Controls.Add(this.textEdit_BookAmount);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Location = new System.Drawing.Point(158, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 66);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Giá trị spot: (gross)/Net";
            // 
            // textEdit_PriorityNet
            // 
            this.textEdit_PriorityNet.Location = new System.Drawing.Point(115, 38);
            this.textEdit_PriorityNet.Name = "textEdit_PriorityNet";
            this.textEdit_PriorityNet.Properties.ReadOnly = true;
            this.textEdit_PriorityNet.Size = new System.Drawing.Size(59, 20);
            this.textEdit_PriorityNet.TabIndex = 12;
            // 
            // textEdit_BookNet
            // 
            this.textEdit_BookNet.Location = new System.Drawing.Point(115, 16);
            this.textEdit_BookNet.Name = "textEdit_BookNet";
            this.textEdit_BookNet.Properties.ReadOnly = true;
            this.textEdit_BookNet.Size = new System.Drawing.Size(59, 20);
            this.textEdit_BookNet.TabIndex = 11;
            // 
            // comboBox_Priority
            // 
            this.comboBox_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Priority.FormattingEnabled = true;
            this.comboBox_Priority.Items.AddRange(new object[] {
            "0-Theo điều khoản",
            "1-Tính tiền",
            "2-Không tính tiền",
            "3-Book khuyến mãi"});
            this.comboBox_Priority.Location = new System.Drawing.Point(180, 38);
            this.comboBox_Priority.Name = "comboBox_Priority";
            this.comboBox_Priority.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Priority.TabIndex = 10;
            // 
            // comboBox_Policy
            // 
            this.comboBox_Policy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Policy.FormattingEnabled = true;
            this.comboBox_Policy.Items.AddRange(new object[] {
            "0-Theo điều khoản",
            "1-Tính tiền",
            "2-Không tính tiền",
            "3-Book khuyến mãi"});
            this.comboBox_Policy.Location = new System.Drawing.Point(180, 15);
            this.comboBox_Policy.Name = "comboBox_Policy";
            this.comboBox_Policy.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Policy.TabIndex = 9;
            // 
            // textEdit_PrioriyAmount
            // 
            this.textEdit_PrioriyAmount.Location = new System.Drawing.Point(50, 38);
            this.textEdit_PrioriyAmount.Name = "textEdit_PrioriyAmount";
            this.textEdit_PrioriyAmount.Size = new System.Drawing.Size(59, 20);
            this.textEdit_PrioriyAmount.TabIndex = 8;
            // 
            // textEdit_BookAmount
            // 
            this.textEdit_BookAmount.Location = new System.Drawing.Point(50, 16);
            this.textEdit_BookAmount.Name = "textEdit_BookAmount";
            this.textEdit_BookAmount.Size = new System.Drawing.Size(59, 20);
            this.textEdit_BookAmount.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(8, 19);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(27, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Book:";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(6, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Ưu tiên:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.linkLabel_Priority);
            this.groupBox1.Controls.Add(this.linkLabel_Price);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(155, 66);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // linkLabel_Priority
            // 
            this.linkLabel_Priority.AutoSize = true;
            this.linkLabel_Priority.Location = new System.Drawing.Point(56, 44);
            this.linkLabel_Priority.Name = "linkLabel_Priority";
            this.linkLabel_Priority.Size = new System.Drawing.Size(55, 13);
            this.linkLabel_Priority.TabIndex = 12;
            this.linkLabel_Priority.TabStop = true;
            this.linkLabel_Priority.Text = "linkLabel2";
            this.linkLabel_Priority.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Priority_LinkClicked);
            // 
            // linkLabel_Price
            // 
            this.linkLabel_Price.AutoSize = true;
            this.linkLabel_Price.Location = new System.Drawing.Point(56, 16);
            this.linkLabel_Price.Name = "linkLabel_Price";
            this.linkLabel_Price.Size = new System.Drawing.Size(55, 13);
            this.linkLabel_Price.TabIndex = 1;
            this.linkLabel_Price.TabStop = true;
            this.linkLabel_Price.Text = "linkLabel1";
            this.linkLabel_Price.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Price_LinkClicked);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(11, 44);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(39, 13);
            this.labelControl20.TabIndex = 5;
            this.labelControl20.Text = "Ưu tiên:";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(11, 16);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(41, 13);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "Đơn giá:";
            // 
            // labelControl_PriorityPercent
            // 
            this.labelControl_PriorityPercent.Location = new System.Drawing.Point(549, 31);
            this.labelControl_PriorityPercent.Name = "labelControl_PriorityPercent";
            this.labelControl_PriorityPercent.Size = new System.Drawing.Size(69, 13);
            this.labelControl_PriorityPercent.TabIndex = 13;
            this.labelControl_PriorityPercent.Text = "labelControl16";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Location = new System.Drawing.Point(549, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(39, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "T/L còn:";
            // 
            // labelControl_RemainDur
            // 
            this.labelControl_RemainDur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_RemainDur.Location = new System.Drawing.Point(594, 10);
            this.labelControl_RemainDur.Name = "labelControl_RemainDur";
            this.labelControl_RemainDur.Size = new System.Drawing.Size(6, 13);
            this.labelControl_RemainDur.TabIndex = 2;
            this.labelControl_RemainDur.Text = "0";
            // 
            // gridControl_Booking
            // 
            this.gridControl_Booking.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_Booking.DataSource = this.bookingVOBindingSource;
            this.gridControl_Booking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Booking.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Booking.MainView = this.gridView_Spot;
            this.gridControl_Booking.Name = "gridControl_Booking";
            this.gridControl_Booking.Size = new System.Drawing.Size(1028, 128);
            this.gridControl_Booking.TabIndex = 0;
            this.gridControl_Booking.TabStop = false;
            this.gridControl_Booking.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Spot});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lọcCUTToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(128, 26);
            // 
            // lọcCUTToolStripMenuItem
            // 
            this.lọcCUTToolStripMenuItem.Name = "lọcCUTToolStripMenuItem";
            this.lọcCUTToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.lọcCUTToolStripMenuItem.Text = "Thêm Block";
            this.lọcCUTToolStripMenuItem.Click += new System.EventHandler(this.lọcCUTToolStripMenuItem_Click);
            // 
            // bookingVOBindingSource
            // 
            this.bookingVOBindingSource.DataSource = typeof(ELVELIA.PresentationServices.ViewObjects.BookingModel);
            // 
            // gridView_Spot
            // 
            this.gridView_Spot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDaySessionName,
            this.colPrintedName,
            this.colSubBlockName,
            this.colSpotNumber});
            this.gridView_Spot.GridControl = this.gridControl_Booking;
            this.gridView_Spot.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView_Spot.Name = "gridView_Spot";
            this.gridView_Spot.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView_Spot.OptionsBehavior.Editable = false;
            this.gridView_Spot.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Spot.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_Spot.OptionsCustomization.AllowSort = false;
            this.gridView_Spot.OptionsHint.ShowCellHints = false;
            this.gridView_Spot.OptionsLayout.StoreAllOptions = true;
            this.gridView_Spot.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView_Spot.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Spot.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Spot.OptionsSelection.MultiSelect = true;
            this.gridView_Spot.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView_Spot.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView_Spot.OptionsView.ColumnAutoWidth = false;
            this.gridView_Spot.OptionsView.ShowAutoFilterRow = true;
            this.gridView_Spot.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_Spot_RowCellClick);
            this.gridView_Spot.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView_Spot_CustomDrawColumnHeader);
            this.gridView_Spot.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_Spot_CustomDrawCell);
            this.gridView_Spot.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_Spot_FocusedRowChanged);
            this.gridView_Spot.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_Spot_CustomUnboundColumnData);
            this.gridView_Spot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView_Spot_KeyUp);
            // 
            // colDaySessionName
            // 
            this.colDaySessionName.Caption = "Buổi";
            this.colDaySessionName.FieldName = "DaySessionName";
            this.colDaySessionName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDaySessionName.Name = "colDaySessionName";
            this.colDaySessionName.OptionsColumn.AllowEdit = false;
            this.colDaySessionName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDaySessionName.Visible = true;
            this.colDaySessionName.VisibleIndex = 0;
            // 
            // colPrintedName
            // 
            this.colPrintedName.Caption = "Tên hiển thị";
            this.colPrintedName.FieldName = "PrintedName";
            this.colPrintedName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPrintedName.Name = "colPrintedName";
            this.colPrintedName.OptionsColumn.AllowEdit = false;
            this.colPrintedName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrintedName.Visible = true;
            this.colPrintedName.VisibleIndex = 1;
            // 
            // colSubBlockName
            // 
            this.colSubBlockName.Caption = "Block phụ";
            this.colSubBlockName.FieldName = "SubBlockName";
            this.colSubBlockName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSubBlockName.Name = "colSubBlockName";
            this.colSubBlockName.OptionsColumn.AllowEdit = false;
            this.colSubBlockName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubBlockName.Visible = true;
            this.colSubBlockName.VisibleIndex = 2;
            // 
            // colSpotNumber
            // 
            this.colSpotNumber.Caption = "Số spot";
            this.colSpotNumber.DisplayFormat.FormatString = "{0:#,#}";
            this.colSpotNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSpotNumber.FieldName = "SpotNumber";
            this.colSpotNumber.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSpotNumber.Name = "colSpotNumber";
            this.colSpotNumber.OptionsColumn.AllowEdit = false;
            this.colSpotNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSpotNumber.Visible = true;
            this.colSpotNumber.VisibleIndex = 3;
            this.colSpotNumber.Width = 59;
            // 
            // slotDTOBindingSource
            // 
            this.slotDTOBindingSource.DataSource = typeof(ELVELIA.DataTranslationServices.DataTranslationObjects.SlotDTO);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(204, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Lịch Book : ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 210);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_PriorityPercent);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_PriorityValue);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_BookValue);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_PrioritySpots);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_SpotsCount);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl6);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl_RemainDur);
            this.splitContainerControl1.Panel1.Controls.Add(this.linkLabel_Tape);
            this.splitContainerControl1.Panel1.Controls.Add(this.linkLabel_BookSchedule);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl4);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1028, 229);
            this.splitContainerControl1.SplitterPosition = 16;
            this.splitContainerControl1.TabIndex = 20;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.labelControl12);
            this.groupBox4.Controls.Add(this.labelControl5);
            this.groupBox4.Controls.Add(this.labelControl11);
            this.groupBox4.Controls.Add(this.labelControl13);
            this.groupBox4.Controls.Add(this.labelControl14);
            this.groupBox4.Controls.Add(this.labelControl15);
            this.groupBox4.Location = new System.Drawing.Point(884, -1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(135, 54);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Trạng thái spots";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(57, 24);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(44, 11);
            this.labelControl12.TabIndex = 5;
            this.labelControl12.Text = "Chờ duyệt";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(8, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 11);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Mặc định";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(57, 14);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(18, 11);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "Hủy";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(57, 37);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(33, 11);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Bổ sung";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(8, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(43, 11);
            this.labelControl14.TabIndex = 5;
            this.labelControl14.Text = "Điều chỉnh";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl15.Appearance.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(8, 36);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(15, 11);
            this.labelControl15.TabIndex = 5;
            this.labelControl15.Text = "Xóa";
            // 
            // labelControl_PriorityValue
            // 
            this.labelControl_PriorityValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PriorityValue.Location = new System.Drawing.Point(718, 31);
            this.labelControl_PriorityValue.Name = "labelControl_PriorityValue";
            this.labelControl_PriorityValue.Size = new System.Drawing.Size(69, 13);
            this.labelControl_PriorityValue.TabIndex = 9;
            this.labelControl_PriorityValue.Text = "labelControl22";
            // 
            // labelControl_BookValue
            // 
            this.labelControl_BookValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_BookValue.Location = new System.Drawing.Point(718, 11);
            this.labelControl_BookValue.Name = "labelControl_BookValue";
            this.labelControl_BookValue.Size = new System.Drawing.Size(69, 13);
            this.labelControl_BookValue.TabIndex = 8;
            this.labelControl_BookValue.Text = "labelControl18";
            // 
            // labelControl_PrioritySpots
            // 
            this.labelControl_PrioritySpots.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PrioritySpots.Location = new System.Drawing.Point(627, 31);
            this.labelControl_PrioritySpots.Name = "labelControl_PrioritySpots";
            this.labelControl_PrioritySpots.Size = new System.Drawing.Size(69, 13);
            this.labelControl_PrioritySpots.TabIndex = 7;
            this.labelControl_PrioritySpots.Text = "labelControl17";
            // 
            // labelControl_SpotsCount
            // 
            this.labelControl_SpotsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SpotsCount.Location = new System.Drawing.Point(627, 11);
            this.labelControl_SpotsCount.Name = "labelControl_SpotsCount";
            this.labelControl_SpotsCount.Size = new System.Drawing.Size(69, 13);
            this.labelControl_SpotsCount.TabIndex = 6;
            this.labelControl_SpotsCount.Text = "labelControl16";
            // 
            // linkLabel_Tape
            // 
            this.linkLabel_Tape.AutoSize = true;
            this.linkLabel_Tape.Location = new System.Drawing.Point(264, 10);
            this.linkLabel_Tape.Name = "linkLabel_Tape";
            this.linkLabel_Tape.Size = new System.Drawing.Size(32, 13);
            this.linkLabel_Tape.TabIndex = 4;
            this.linkLabel_Tape.TabStop = true;
            this.linkLabel_Tape.Text = "Tape";
            this.linkLabel_Tape.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Tape_LinkClicked);
            // 
            // linkLabel_BookSchedule
            // 
            this.linkLabel_BookSchedule.AutoSize = true;
            this.linkLabel_BookSchedule.Location = new System.Drawing.Point(264, 31);
            this.linkLabel_BookSchedule.Name = "linkLabel_BookSchedule";
            this.linkLabel_BookSchedule.Size = new System.Drawing.Size(77, 13);
            this.linkLabel_BookSchedule.TabIndex = 3;
            this.linkLabel_BookSchedule.TabStop = true;
            this.linkLabel_BookSchedule.Text = "BookSchedule";
            this.linkLabel_BookSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BookSchedule_LinkClicked);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(204, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Băng hình : ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listBox_Spots);
            this.splitContainer1.Panel1.Controls.Add(this.gridControl_Booking);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.button_SaveSpot);
            this.splitContainer1.Panel2.Controls.Add(this.comboBox_Reports);
            this.splitContainer1.Panel2.Controls.Add(this.comboBox_Status);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl17);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl21);
            this.splitContainer1.Panel2.Controls.Add(this.simpleButton_Close);
            this.splitContainer1.Panel2.Controls.Add(this.button_PrintCNPS);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl_VNDay);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1028, 207);
            this.splitContainer1.SplitterDistance = 128;
            this.splitContainer1.TabIndex = 0;
            // 
            // listBox_Spots
            // 
            this.listBox_Spots.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox_Spots.FormattingEnabled = true;
            this.listBox_Spots.Location = new System.Drawing.Point(371, 77);
            this.listBox_Spots.Name = "listBox_Spots";
            this.listBox_Spots.Size = new System.Drawing.Size(65, 69);
            this.listBox_Spots.TabIndex = 1;
            this.listBox_Spots.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_Spots_MouseClick);
            this.listBox_Spots.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_Spots_DrawItem);
            this.listBox_Spots.SelectedIndexChanged += new System.EventHandler(this.listBox_Spots_SelectedIndexChanged);
            this.listBox_Spots.DoubleClick += new System.EventHandler(this.listBox_Spots_DoubleClick);
            this.listBox_Spots.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBox_Spots_KeyUp);
            // 
            // comboBox_Reports
            // 
            this.comboBox_Reports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Reports.FormattingEnabled = true;
            this.comboBox_Reports.Items.AddRange(new object[] {
            "CNPS",
            "Tháng",
            "Hủy",
            "Bổ sung"});
            this.comboBox_Reports.Location = new System.Drawing.Point(770, 43);
            this.comboBox_Reports.Name = "comboBox_Reports";
            this.comboBox_Reports.Size = new System.Drawing.Size(105, 21);
            this.comboBox_Reports.TabIndex = 1;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(746, 48);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(18, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Lịch";
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Close.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Close.Image")));
            this.simpleButton_Close.Location = new System.Drawing.Point(794, 44);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Close.TabIndex = 15;
            this.simpleButton_Close.Text = "Thoát";
            this.simpleButton_Close.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_PrintCNPS
            // 
            this.button_PrintCNPS.Image = ((System.Drawing.Image)(resources.GetObject("button_PrintCNPS.Image")));
            this.button_PrintCNPS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_PrintCNPS.Location = new System.Drawing.Point(881, 42);
            this.button_PrintCNPS.Name = "button_PrintCNPS";
            this.button_PrintCNPS.Size = new System.Drawing.Size(53, 23);
            this.button_PrintCNPS.TabIndex = 14;
            this.button_PrintCNPS.Text = "In   ";
            this.button_PrintCNPS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_PrintCNPS.UseVisualStyleBackColor = true;
            this.button_PrintCNPS.Click += new System.EventHandler(this.button_PrintCNPS_Click);
            // 
            // labelControl_VNDay
            // 
            this.labelControl_VNDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_VNDay.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VNDay.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelControl_VNDay.Appearance.Options.UseFont = true;
            this.labelControl_VNDay.Appearance.Options.UseForeColor = true;
            this.labelControl_VNDay.Location = new System.Drawing.Point(794, 14);
            this.labelControl_VNDay.Name = "labelControl_VNDay";
            this.labelControl_VNDay.Size = new System.Drawing.Size(112, 22);
            this.labelControl_VNDay.TabIndex = 13;
            this.labelControl_VNDay.Text = "labelControl5";
            // 
            // userDTOBindingSource
            // 
            this.userDTOBindingSource.DataSource = typeof(ELVELIA.DataTranslationServices.DataTranslationObjects.AppUserDTO);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_Forecast});
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_Progress});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel_Forecast
            // 
            this.dockPanel_Forecast.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_Forecast.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel_Forecast.ID = new System.Guid("acc498dd-402d-47a5-b913-1101d79e1910");
            this.dockPanel_Forecast.Location = new System.Drawing.Point(0, 210);
            this.dockPanel_Forecast.Name = "dockPanel_Forecast";
            this.dockPanel_Forecast.OriginalSize = new System.Drawing.Size(621, 200);
            this.dockPanel_Forecast.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel_Forecast.SavedIndex = 1;
            this.dockPanel_Forecast.Size = new System.Drawing.Size(621, 229);
            this.dockPanel_Forecast.Text = "Forecast";
            this.dockPanel_Forecast.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.pivotGridControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(615, 201);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(615, 201);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // dockPanel_Progress
            // 
            this.dockPanel_Progress.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_Progress.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel_Progress.FloatVertical = true;
            this.dockPanel_Progress.ID = new System.Guid("2d6e12f6-783e-49d9-93b4-75594ded9f3f");
            this.dockPanel_Progress.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_Progress.Name = "dockPanel_Progress";
            this.dockPanel_Progress.OriginalSize = new System.Drawing.Size(621, 210);
            this.dockPanel_Progress.Size = new System.Drawing.Size(1028, 210);
            this.dockPanel_Progress.Text = "Progress";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.pivotGridControl2);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(1022, 182);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // pivotGridControl2
            // 
            this.pivotGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl2.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl2.Name = "pivotGridControl2";
            this.pivotGridControl2.Size = new System.Drawing.Size(1022, 182);
            this.pivotGridControl2.TabIndex = 0;
            // 
            // DetailBookingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 439);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dockPanel_Progress);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetailBookingFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Book lịch";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DetailBookingFrm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriorityNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrioriyAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BookAmount.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Booking)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bookingVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slotDTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.userDTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel_Forecast.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.dockPanel_Progress.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource slotDTOBindingSource;
        private System.Windows.Forms.BindingSource userDTOBindingSource;
        private System.Windows.Forms.BindingSource bookingVOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDaySessionName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintedName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubBlockName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpotNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_RemainDur;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit_Note;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit textEdit_PrioriyAmount;
        private DevExpress.XtraEditors.TextEdit textEdit_BookAmount;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit textEdit_BroadcastTime;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private System.Windows.Forms.LinkLabel linkLabel_Priority;
        private System.Windows.Forms.LinkLabel linkLabel_Price;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private System.Windows.Forms.Button button_SaveSpot;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ComboBox comboBox_Priority;
        private System.Windows.Forms.ComboBox comboBox_Policy;
        private System.Windows.Forms.LinkLabel linkLabel_BookSchedule;
        private System.Windows.Forms.LinkLabel linkLabel_Tape;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl_VNDay;
        private DevExpress.XtraEditors.TextEdit textEdit_PriorityNet;
        private DevExpress.XtraEditors.TextEdit textEdit_BookNet;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView_Spot;
        public DevExpress.XtraGrid.GridControl gridControl_Booking;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ListBox listBox_Spots;
        private DevExpress.XtraEditors.LabelControl labelControl_PriorityValue;
        private DevExpress.XtraEditors.LabelControl labelControl_BookValue;
        private DevExpress.XtraEditors.LabelControl labelControl_PrioritySpots;
        private DevExpress.XtraEditors.LabelControl labelControl_SpotsCount;
        private DevExpress.XtraEditors.LabelControl labelControl_PriorityPercent;
        private System.Windows.Forms.Button button_PrintCNPS;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GPRP;
        private System.Windows.Forms.ComboBox comboBox_Reports;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Forecast;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Progress;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem lọcCUTToolStripMenuItem;
    }
}
