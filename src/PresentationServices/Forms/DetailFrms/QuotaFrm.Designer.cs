namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class QuotaFrm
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
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Customer = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Block = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_StartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GoldenPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GoldenSpot = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PriorityPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PrioritySpot = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Discount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GoldenPercentBL = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PriorityPercentBL = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenSpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PrioritySpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenPercentBL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityPercentBL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(600, 50);
            this.detailInfrmUserCtrl2.TabIndex = 16;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(350, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(431, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(512, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 551);
            this.panel1.Size = new System.Drawing.Size(600, 50);
            this.panel1.TabIndex = 15;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(431, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Code.Location = new System.Drawing.Point(130, 63);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(457, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(130, 93);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(457, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Khách hàng";
            // 
            // buttonEditUserCtrl_Customer
            // 
            this.buttonEditUserCtrl_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Customer.EditButtonText = "";
            this.buttonEditUserCtrl_Customer.ListFrm = null;
            this.buttonEditUserCtrl_Customer.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Customer.SelectedID = "";
            this.buttonEditUserCtrl_Customer.Location = new System.Drawing.Point(130, 123);
            this.buttonEditUserCtrl_Customer.Name = "buttonEditUserCtrl_Customer";
            this.buttonEditUserCtrl_Customer.Size = new System.Drawing.Size(457, 22);
            this.buttonEditUserCtrl_Customer.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 156);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Block";
            // 
            // buttonEditUserCtrl_Block
            // 
            this.buttonEditUserCtrl_Block.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Block.EditButtonText = "";
            this.buttonEditUserCtrl_Block.ListFrm = null;
            this.buttonEditUserCtrl_Block.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Block.SelectedID = "";
            this.buttonEditUserCtrl_Block.Location = new System.Drawing.Point(130, 153);
            this.buttonEditUserCtrl_Block.Name = "buttonEditUserCtrl_Block";
            this.buttonEditUserCtrl_Block.Size = new System.Drawing.Size(457, 22);
            this.buttonEditUserCtrl_Block.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 186);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Thời gian bắt đầu";
            // 
            // dateEdit_StartTime
            // 
            this.dateEdit_StartTime.EditValue = null;
            this.dateEdit_StartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_StartTime.Location = new System.Drawing.Point(130, 183);
            this.dateEdit_StartTime.Name = "dateEdit_StartTime";
            this.dateEdit_StartTime.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_StartTime.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 216);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Thời gian kết thúc";
            // 
            // dateEdit_EndTime
            // 
            this.dateEdit_EndTime.EditValue = null;
            this.dateEdit_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_EndTime.Location = new System.Drawing.Point(130, 213);
            this.dateEdit_EndTime.Name = "dateEdit_EndTime";
            this.dateEdit_EndTime.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_EndTime.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 246);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Tỉ lệ giờ vàng";
            // 
            // spinEdit_GoldenPercent
            // 
            this.spinEdit_GoldenPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_GoldenPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_GoldenPercent.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit_GoldenPercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_GoldenPercent.Properties.EditFormat.FormatString = "n2";
            this.spinEdit_GoldenPercent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_GoldenPercent.Location = new System.Drawing.Point(130, 243);
            this.spinEdit_GoldenPercent.Name = "spinEdit_GoldenPercent";
            this.spinEdit_GoldenPercent.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_GoldenPercent.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 276);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Số spot giờ vàng";
            // 
            // spinEdit_GoldenSpot
            // 
            this.spinEdit_GoldenSpot.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_GoldenSpot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_GoldenSpot.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_GoldenSpot.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_GoldenSpot.Properties.EditFormat.FormatString = "n0";
            this.spinEdit_GoldenSpot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_GoldenSpot.Location = new System.Drawing.Point(130, 273);
            this.spinEdit_GoldenSpot.Name = "spinEdit_GoldenSpot";
            this.spinEdit_GoldenSpot.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_GoldenSpot.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 306);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Tỉ lệ ưu tiên";
            // 
            // spinEdit_PriorityPercent
            // 
            this.spinEdit_PriorityPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PriorityPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PriorityPercent.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit_PriorityPercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_PriorityPercent.Properties.EditFormat.FormatString = "n2";
            this.spinEdit_PriorityPercent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_PriorityPercent.Location = new System.Drawing.Point(130, 303);
            this.spinEdit_PriorityPercent.Name = "spinEdit_PriorityPercent";
            this.spinEdit_PriorityPercent.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PriorityPercent.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 336);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Số spot ưu tiên";
            // 
            // spinEdit_PrioritySpot
            // 
            this.spinEdit_PrioritySpot.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PrioritySpot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PrioritySpot.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_PrioritySpot.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_PrioritySpot.Properties.EditFormat.FormatString = "n0";
            this.spinEdit_PrioritySpot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_PrioritySpot.Location = new System.Drawing.Point(130, 333);
            this.spinEdit_PrioritySpot.Name = "spinEdit_PrioritySpot";
            this.spinEdit_PrioritySpot.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PrioritySpot.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 366);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Chiết khấu";
            // 
            // spinEdit_Discount
            // 
            this.spinEdit_Discount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Discount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Discount.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit_Discount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Discount.Properties.EditFormat.FormatString = "n2";
            this.spinEdit_Discount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Discount.Location = new System.Drawing.Point(130, 363);
            this.spinEdit_Discount.Name = "spinEdit_Discount";
            this.spinEdit_Discount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Discount.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 396);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Tỉ lệ giờ vàng BL";
            // 
            // spinEdit_GoldenPercentBL
            // 
            this.spinEdit_GoldenPercentBL.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_GoldenPercentBL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_GoldenPercentBL.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit_GoldenPercentBL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_GoldenPercentBL.Properties.EditFormat.FormatString = "n2";
            this.spinEdit_GoldenPercentBL.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_GoldenPercentBL.Location = new System.Drawing.Point(130, 393);
            this.spinEdit_GoldenPercentBL.Name = "spinEdit_GoldenPercentBL";
            this.spinEdit_GoldenPercentBL.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_GoldenPercentBL.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(13, 426);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Tỉ lệ ưu tiên BL";
            // 
            // spinEdit_PriorityPercentBL
            // 
            this.spinEdit_PriorityPercentBL.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PriorityPercentBL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PriorityPercentBL.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit_PriorityPercentBL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_PriorityPercentBL.Properties.EditFormat.FormatString = "n2";
            this.spinEdit_PriorityPercentBL.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_PriorityPercentBL.Location = new System.Drawing.Point(130, 423);
            this.spinEdit_PriorityPercentBL.Name = "spinEdit_PriorityPercentBL";
            this.spinEdit_PriorityPercentBL.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_PriorityPercentBL.TabIndex = 12;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 456);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Trạng thái";
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(130, 453);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(457, 21);
            this.comboBox_Status.TabIndex = 13;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 486);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Mô tả";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(130, 483);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(457, 50);
            this.memoEdit_Description.TabIndex = 14;
            // 
            // QuotaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(600, 601);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.spinEdit_PriorityPercentBL);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.spinEdit_GoldenPercentBL);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.spinEdit_Discount);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.spinEdit_PrioritySpot);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.spinEdit_PriorityPercent);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.spinEdit_GoldenSpot);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_GoldenPercent);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.dateEdit_EndTime);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateEdit_StartTime);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.buttonEditUserCtrl_Block);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.buttonEditUserCtrl_Customer);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Name = "QuotaFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Customer, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Block, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.dateEdit_StartTime, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.dateEdit_EndTime, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.spinEdit_GoldenPercent, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.spinEdit_GoldenSpot, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.spinEdit_PriorityPercent, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.spinEdit_PrioritySpot, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.spinEdit_Discount, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.spinEdit_GoldenPercentBL, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.spinEdit_PriorityPercentBL, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenSpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PrioritySpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GoldenPercentBL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityPercentBL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Block;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartTime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndTime;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GoldenPercent;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GoldenSpot;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PriorityPercent;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PrioritySpot;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Discount;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GoldenPercentBL;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PriorityPercentBL;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
