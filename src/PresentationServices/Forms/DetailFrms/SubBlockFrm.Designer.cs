namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class SubBlockFrm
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
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrintedName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Order = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxDuration = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BroadcastTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Price = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_PriorityPolicy = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.listObjectsUserCtrl_Slots = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.listObjectsUserCtrl_AirTimes = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(640, 50);
            this.detailInfrmUserCtrl2.TabIndex = 14;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(390, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(471, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(552, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 702);
            this.panel1.Size = new System.Drawing.Size(640, 50);
            this.panel1.TabIndex = 13;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(471, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tên";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(150, 63);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(477, 20);
            this.textEdit_Name.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên khi in";
            // 
            // textEdit_PrintedName
            // 
            this.textEdit_PrintedName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_PrintedName.Location = new System.Drawing.Point(150, 96);
            this.textEdit_PrintedName.Name = "textEdit_PrintedName";
            this.textEdit_PrintedName.Size = new System.Drawing.Size(477, 20);
            this.textEdit_PrintedName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Thứ tự";
            // 
            // spinEdit_Order
            // 
            this.spinEdit_Order.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Order.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Order.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEdit_Order.Location = new System.Drawing.Point(150, 129);
            this.spinEdit_Order.Name = "spinEdit_Order";
            this.spinEdit_Order.Size = new System.Drawing.Size(120, 20);
            this.spinEdit_Order.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "T/L tối đa (giây)";
            // 
            // spinEdit_MaxDuration
            // 
            this.spinEdit_MaxDuration.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxDuration.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEdit_MaxDuration.Location = new System.Drawing.Point(150, 162);
            this.spinEdit_MaxDuration.Name = "spinEdit_MaxDuration";
            this.spinEdit_MaxDuration.Size = new System.Drawing.Size(120, 20);
            this.spinEdit_MaxDuration.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 198);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(150, 195);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(477, 21);
            this.comboBox_Status.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 232);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "T/g phát sóng";
            // 
            // textEdit_BroadcastTime
            // 
            this.textEdit_BroadcastTime.Properties.Mask.EditMask = "[0-2][0-9]:[0-5][0-9] - [0-2][0-9]:[0-5][0-9]";
            this.textEdit_BroadcastTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_BroadcastTime.EditValue = "00:00 - 00:00";
            this.textEdit_BroadcastTime.Location = new System.Drawing.Point(150, 229);
            this.textEdit_BroadcastTime.Name = "textEdit_BroadcastTime";
            this.textEdit_BroadcastTime.Size = new System.Drawing.Size(120, 20);
            this.textEdit_BroadcastTime.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 265);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Ngày bắt đầu";
            // 
            // dateEdit_StartDate
            // 
            this.dateEdit_StartDate.EditValue = null;
            this.dateEdit_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartDate.Location = new System.Drawing.Point(150, 262);
            this.dateEdit_StartDate.Name = "dateEdit_StartDate";
            this.dateEdit_StartDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_StartDate.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 298);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Ngày kết thúc";
            // 
            // dateEdit_EndDate
            // 
            this.dateEdit_EndDate.EditValue = null;
            this.dateEdit_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndDate.Location = new System.Drawing.Point(150, 295);
            this.dateEdit_EndDate.Name = "dateEdit_EndDate";
            this.dateEdit_EndDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_EndDate.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 331);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Giá mặc định";
            // 
            // buttonEditUserCtrl_Price
            // 
            this.buttonEditUserCtrl_Price.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Price.EditButtonText = "";
            this.buttonEditUserCtrl_Price.ListFrm = null;
            this.buttonEditUserCtrl_Price.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Price.SelectedID = "";
            this.buttonEditUserCtrl_Price.Location = new System.Drawing.Point(150, 328);
            this.buttonEditUserCtrl_Price.Name = "buttonEditUserCtrl_Price";
            this.buttonEditUserCtrl_Price.Size = new System.Drawing.Size(477, 22);
            this.buttonEditUserCtrl_Price.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 366);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Giá ưu tiên mặc định";
            // 
            // buttonEditUserCtrl_PriorityPolicy
            // 
            this.buttonEditUserCtrl_PriorityPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_PriorityPolicy.EditButtonText = "";
            this.buttonEditUserCtrl_PriorityPolicy.ListFrm = null;
            this.buttonEditUserCtrl_PriorityPolicy.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_PriorityPolicy.SelectedID = "";
            this.buttonEditUserCtrl_PriorityPolicy.Location = new System.Drawing.Point(150, 363);
            this.buttonEditUserCtrl_PriorityPolicy.Name = "buttonEditUserCtrl_PriorityPolicy";
            this.buttonEditUserCtrl_PriorityPolicy.Size = new System.Drawing.Size(477, 22);
            this.buttonEditUserCtrl_PriorityPolicy.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 401);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(150, 398);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(477, 40);
            this.memoEdit_Description.TabIndex = 10;
            // 
            // listObjectsUserCtrl_Slots
            // 
            this.listObjectsUserCtrl_Slots.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listObjectsUserCtrl_Slots.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl_Slots.DetailForm = null;
            this.listObjectsUserCtrl_Slots.ListForm = null;
            this.listObjectsUserCtrl_Slots.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_Slots.ModelType = null;
            this.listObjectsUserCtrl_Slots.ObjectListName = "slot";
            this.listObjectsUserCtrl_Slots.UICtrl = null;
            this.listObjectsUserCtrl_Slots.Location = new System.Drawing.Point(0, 451);
            this.listObjectsUserCtrl_Slots.Name = "listObjectsUserCtrl_Slots";
            this.listObjectsUserCtrl_Slots.Size = new System.Drawing.Size(640, 120);
            this.listObjectsUserCtrl_Slots.TabIndex = 11;
            // 
            // listObjectsUserCtrl_AirTimes
            // 
            this.listObjectsUserCtrl_AirTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listObjectsUserCtrl_AirTimes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl_AirTimes.DetailForm = null;
            this.listObjectsUserCtrl_AirTimes.ListForm = null;
            this.listObjectsUserCtrl_AirTimes.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_AirTimes.ModelType = null;
            this.listObjectsUserCtrl_AirTimes.ObjectListName = "giờ phát";
            this.listObjectsUserCtrl_AirTimes.UICtrl = null;
            this.listObjectsUserCtrl_AirTimes.Location = new System.Drawing.Point(0, 584);
            this.listObjectsUserCtrl_AirTimes.Name = "listObjectsUserCtrl_AirTimes";
            this.listObjectsUserCtrl_AirTimes.Size = new System.Drawing.Size(640, 100);
            this.listObjectsUserCtrl_AirTimes.TabIndex = 12;
            // 
            // SubBlockFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(640, 752);
            this.Controls.Add(this.listObjectsUserCtrl_AirTimes);
            this.Controls.Add(this.listObjectsUserCtrl_Slots);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.buttonEditUserCtrl_PriorityPolicy);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.buttonEditUserCtrl_Price);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.dateEdit_EndDate);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.dateEdit_StartDate);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEdit_BroadcastTime);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinEdit_MaxDuration);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spinEdit_Order);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_PrintedName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl1);
            this.Name = "SubBlockFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_PrintedName, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.spinEdit_Order, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.spinEdit_MaxDuration, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.textEdit_BroadcastTime, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.dateEdit_StartDate, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.dateEdit_EndDate, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Price, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_PriorityPolicy, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.listObjectsUserCtrl_Slots, 0);
            this.Controls.SetChildIndex(this.listObjectsUserCtrl_AirTimes, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrintedName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BroadcastTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_PrintedName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Order;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxDuration;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_BroadcastTime;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndDate;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Price;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_PriorityPolicy;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_Slots;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_AirTimes;
    }
}
