namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class PromotionFrm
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
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ValidTo = new DevExpress.XtraEditors.DateEdit();
            this.spinEdit_Discount = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_PriorityDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_Value = new DevExpress.XtraEditors.SpinEdit();
            this.comboBox_AdStyle = new System.Windows.Forms.ComboBox();
            this.memoEdit_Content = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Sections = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Programs = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Contract = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Section = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Program = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.comboBox_Contract = new System.Windows.Forms.ComboBox();
            this.comboBox_Section = new System.Windows.Forms.ComboBox();
            this.buttonEditUserCtrl_Program = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.simpleButton_AddSection = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteSection = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AddProgram = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteProgram = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Sections = new DevExpress.XtraGrid.GridControl();
            this.gridView_Sections = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_SectionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SectionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SectionValidFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SectionValidTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_Programs = new DevExpress.XtraGrid.GridControl();
            this.gridView_Programs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ProgramName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProgramBlock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProgramStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProgramEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Sections.SuspendLayout();
            this.xtraTabPage_Programs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Sections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Sections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Programs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Programs)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Content.Properties)).BeginInit();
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
            this.panel1.Location = new System.Drawing.Point(0, 550);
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
            this.labelControl3.Text = "Hiệu lực từ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(360, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Hiệu lực đến";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Chiết khấu (%)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(360, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "CK ưu tiên (%)";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 168);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Giá trị";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(360, 168);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Hình thức";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 201);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Nội dung";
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
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(106, 99);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidFrom.TabIndex = 2;
            // 
            // dateEdit_ValidTo
            // 
            this.dateEdit_ValidTo.EditValue = null;
            this.dateEdit_ValidTo.Location = new System.Drawing.Point(453, 99);
            this.dateEdit_ValidTo.Name = "dateEdit_ValidTo";
            this.dateEdit_ValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidTo.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_ValidTo.TabIndex = 3;
            // 
            // spinEdit_Discount
            // 
            this.spinEdit_Discount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Discount.Location = new System.Drawing.Point(106, 132);
            this.spinEdit_Discount.Name = "spinEdit_Discount";
            this.spinEdit_Discount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Discount.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinEdit_Discount.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_Discount.TabIndex = 4;
            // 
            // spinEdit_PriorityDiscount
            // 
            this.spinEdit_PriorityDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PriorityDiscount.Location = new System.Drawing.Point(453, 132);
            this.spinEdit_PriorityDiscount.Name = "spinEdit_PriorityDiscount";
            this.spinEdit_PriorityDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PriorityDiscount.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinEdit_PriorityDiscount.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_PriorityDiscount.TabIndex = 5;
            // 
            // spinEdit_Value
            // 
            this.spinEdit_Value.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Value.Location = new System.Drawing.Point(106, 165);
            this.spinEdit_Value.Name = "spinEdit_Value";
            this.spinEdit_Value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Value.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinEdit_Value.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Value.TabIndex = 6;
            // 
            // comboBox_AdStyle
            // 
            this.comboBox_AdStyle.Location = new System.Drawing.Point(453, 165);
            this.comboBox_AdStyle.Name = "comboBox_AdStyle";
            this.comboBox_AdStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AdStyle.FormattingEnabled = true;
            this.comboBox_AdStyle.Size = new System.Drawing.Size(235, 21);
            this.comboBox_AdStyle.TabIndex = 7;
            // 
            // memoEdit_Content
            // 
            this.memoEdit_Content.Location = new System.Drawing.Point(106, 198);
            this.memoEdit_Content.Name = "memoEdit_Content";
            this.memoEdit_Content.Size = new System.Drawing.Size(582, 40);
            this.memoEdit_Content.TabIndex = 8;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 250);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Sections;
            this.xtraTabControl1.Size = new System.Drawing.Size(676, 292);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Sections,
            this.xtraTabPage_Programs});
            // 
            // xtraTabPage_Sections
            // 
            this.xtraTabPage_Sections.Controls.Add(this.gridControl_Sections);
            this.xtraTabPage_Sections.Controls.Add(this.simpleButton_DeleteSection);
            this.xtraTabPage_Sections.Controls.Add(this.simpleButton_AddSection);
            this.xtraTabPage_Sections.Controls.Add(this.comboBox_Section);
            this.xtraTabPage_Sections.Controls.Add(this.labelControl_Section);
            this.xtraTabPage_Sections.Controls.Add(this.comboBox_Contract);
            this.xtraTabPage_Sections.Controls.Add(this.labelControl_Contract);
            this.xtraTabPage_Sections.Controls.Add(this.comboBox_Customer);
            this.xtraTabPage_Sections.Controls.Add(this.labelControl_Customer);
            this.xtraTabPage_Sections.Name = "xtraTabPage_Sections";
            this.xtraTabPage_Sections.Size = new System.Drawing.Size(670, 264);
            this.xtraTabPage_Sections.Text = "Điều khoản hợp đồng";
            // 
            // xtraTabPage_Programs
            // 
            this.xtraTabPage_Programs.Controls.Add(this.gridControl_Programs);
            this.xtraTabPage_Programs.Controls.Add(this.simpleButton_DeleteProgram);
            this.xtraTabPage_Programs.Controls.Add(this.simpleButton_AddProgram);
            this.xtraTabPage_Programs.Controls.Add(this.buttonEditUserCtrl_Program);
            this.xtraTabPage_Programs.Controls.Add(this.labelControl_Program);
            this.xtraTabPage_Programs.Name = "xtraTabPage_Programs";
            this.xtraTabPage_Programs.Size = new System.Drawing.Size(670, 264);
            this.xtraTabPage_Programs.Text = "Chương trình";
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Location = new System.Drawing.Point(6, 13);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Text = "Khách hàng";
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(90, 10);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(300, 21);
            this.comboBox_Customer.TabIndex = 1;
            // 
            // labelControl_Contract
            // 
            this.labelControl_Contract.Location = new System.Drawing.Point(6, 40);
            this.labelControl_Contract.Name = "labelControl_Contract";
            this.labelControl_Contract.Text = "Hợp đồng";
            // 
            // comboBox_Contract
            // 
            this.comboBox_Contract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contract.FormattingEnabled = true;
            this.comboBox_Contract.Location = new System.Drawing.Point(90, 37);
            this.comboBox_Contract.Name = "comboBox_Contract";
            this.comboBox_Contract.Size = new System.Drawing.Size(300, 21);
            this.comboBox_Contract.TabIndex = 2;
            // 
            // labelControl_Section
            // 
            this.labelControl_Section.Location = new System.Drawing.Point(6, 67);
            this.labelControl_Section.Name = "labelControl_Section";
            this.labelControl_Section.Text = "Điều khoản";
            // 
            // comboBox_Section
            // 
            this.comboBox_Section.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Section.FormattingEnabled = true;
            this.comboBox_Section.Location = new System.Drawing.Point(90, 64);
            this.comboBox_Section.Name = "comboBox_Section";
            this.comboBox_Section.Size = new System.Drawing.Size(300, 21);
            this.comboBox_Section.TabIndex = 3;
            // 
            // simpleButton_AddSection
            // 
            this.simpleButton_AddSection.Location = new System.Drawing.Point(400, 63);
            this.simpleButton_AddSection.Name = "simpleButton_AddSection";
            this.simpleButton_AddSection.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_AddSection.TabIndex = 4;
            this.simpleButton_AddSection.Text = "Thêm";
            this.simpleButton_AddSection.Click += new System.EventHandler(this.simpleButton_AddSection_Click);
            // 
            // simpleButton_DeleteSection
            // 
            this.simpleButton_DeleteSection.Location = new System.Drawing.Point(481, 63);
            this.simpleButton_DeleteSection.Name = "simpleButton_DeleteSection";
            this.simpleButton_DeleteSection.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_DeleteSection.TabIndex = 5;
            this.simpleButton_DeleteSection.Text = "Xóa";
            this.simpleButton_DeleteSection.Click += new System.EventHandler(this.simpleButton_DeleteSection_Click);
            // 
            // gridControl_Sections
            // 
            this.gridControl_Sections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Sections.Location = new System.Drawing.Point(6, 95);
            this.gridControl_Sections.MainView = this.gridView_Sections;
            this.gridControl_Sections.Name = "gridControl_Sections";
            this.gridControl_Sections.Size = new System.Drawing.Size(658, 165);
            this.gridControl_Sections.TabIndex = 10;
            this.gridControl_Sections.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Sections});
            // 
            // gridView_Sections
            // 
            this.gridView_Sections.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_SectionCode,
            this.gridColumn_SectionName,
            this.gridColumn_SectionValidFrom,
            this.gridColumn_SectionValidTo});
            this.gridView_Sections.GridControl = this.gridControl_Sections;
            this.gridView_Sections.Name = "gridView_Sections";
            this.gridView_Sections.OptionsBehavior.Editable = false;
            this.gridView_Sections.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_SectionCode
            // 
            this.gridColumn_SectionCode.Caption = "Mã";
            this.gridColumn_SectionCode.FieldName = "Code";
            this.gridColumn_SectionCode.Name = "gridColumn_SectionCode";
            this.gridColumn_SectionCode.Visible = true;
            this.gridColumn_SectionCode.VisibleIndex = 0;
            this.gridColumn_SectionCode.Width = 120;
            // 
            // gridColumn_SectionName
            // 
            this.gridColumn_SectionName.Caption = "Tên";
            this.gridColumn_SectionName.FieldName = "Name";
            this.gridColumn_SectionName.Name = "gridColumn_SectionName";
            this.gridColumn_SectionName.Visible = true;
            this.gridColumn_SectionName.VisibleIndex = 1;
            this.gridColumn_SectionName.Width = 250;
            // 
            // gridColumn_SectionValidFrom
            // 
            this.gridColumn_SectionValidFrom.Caption = "Hiệu lực từ";
            this.gridColumn_SectionValidFrom.FieldName = "ValidFrom";
            this.gridColumn_SectionValidFrom.Name = "gridColumn_SectionValidFrom";
            this.gridColumn_SectionValidFrom.Visible = true;
            this.gridColumn_SectionValidFrom.VisibleIndex = 2;
            this.gridColumn_SectionValidFrom.Width = 110;
            // 
            // gridColumn_SectionValidTo
            // 
            this.gridColumn_SectionValidTo.Caption = "Hiệu lực đến";
            this.gridColumn_SectionValidTo.FieldName = "ValidTo";
            this.gridColumn_SectionValidTo.Name = "gridColumn_SectionValidTo";
            this.gridColumn_SectionValidTo.Visible = true;
            this.gridColumn_SectionValidTo.VisibleIndex = 3;
            this.gridColumn_SectionValidTo.Width = 110;
            // 
            // labelControl_Program
            // 
            this.labelControl_Program.Location = new System.Drawing.Point(6, 13);
            this.labelControl_Program.Name = "labelControl_Program";
            this.labelControl_Program.Text = "Chương trình";
            // 
            // buttonEditUserCtrl_Program
            // 
            this.buttonEditUserCtrl_Program.EditButtonText = "";
            this.buttonEditUserCtrl_Program.ListFrm = null;
            this.buttonEditUserCtrl_Program.Location = new System.Drawing.Point(90, 10);
            this.buttonEditUserCtrl_Program.Name = "buttonEditUserCtrl_Program";
            this.buttonEditUserCtrl_Program.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Program.SelectedID = "";
            this.buttonEditUserCtrl_Program.Size = new System.Drawing.Size(300, 22);
            this.buttonEditUserCtrl_Program.TabIndex = 1;
            // 
            // simpleButton_AddProgram
            // 
            this.simpleButton_AddProgram.Location = new System.Drawing.Point(400, 9);
            this.simpleButton_AddProgram.Name = "simpleButton_AddProgram";
            this.simpleButton_AddProgram.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_AddProgram.TabIndex = 2;
            this.simpleButton_AddProgram.Text = "Thêm";
            this.simpleButton_AddProgram.Click += new System.EventHandler(this.simpleButton_AddProgram_Click);
            // 
            // simpleButton_DeleteProgram
            // 
            this.simpleButton_DeleteProgram.Location = new System.Drawing.Point(481, 9);
            this.simpleButton_DeleteProgram.Name = "simpleButton_DeleteProgram";
            this.simpleButton_DeleteProgram.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_DeleteProgram.TabIndex = 3;
            this.simpleButton_DeleteProgram.Text = "Xóa";
            this.simpleButton_DeleteProgram.Click += new System.EventHandler(this.simpleButton_DeleteProgram_Click);
            // 
            // gridControl_Programs
            // 
            this.gridControl_Programs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Programs.Location = new System.Drawing.Point(6, 40);
            this.gridControl_Programs.MainView = this.gridView_Programs;
            this.gridControl_Programs.Name = "gridControl_Programs";
            this.gridControl_Programs.Size = new System.Drawing.Size(658, 220);
            this.gridControl_Programs.TabIndex = 10;
            this.gridControl_Programs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Programs});
            // 
            // gridView_Programs
            // 
            this.gridView_Programs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ProgramName,
            this.gridColumn_ProgramBlock,
            this.gridColumn_ProgramStart,
            this.gridColumn_ProgramEnd});
            this.gridView_Programs.GridControl = this.gridControl_Programs;
            this.gridView_Programs.Name = "gridView_Programs";
            this.gridView_Programs.OptionsBehavior.Editable = false;
            this.gridView_Programs.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_ProgramName
            // 
            this.gridColumn_ProgramName.Caption = "Tên";
            this.gridColumn_ProgramName.FieldName = "Name";
            this.gridColumn_ProgramName.Name = "gridColumn_ProgramName";
            this.gridColumn_ProgramName.Visible = true;
            this.gridColumn_ProgramName.VisibleIndex = 0;
            this.gridColumn_ProgramName.Width = 250;
            // 
            // gridColumn_ProgramBlock
            // 
            this.gridColumn_ProgramBlock.Caption = "Block";
            this.gridColumn_ProgramBlock.FieldName = "BlockCode";
            this.gridColumn_ProgramBlock.Name = "gridColumn_ProgramBlock";
            this.gridColumn_ProgramBlock.Visible = true;
            this.gridColumn_ProgramBlock.VisibleIndex = 1;
            this.gridColumn_ProgramBlock.Width = 120;
            // 
            // gridColumn_ProgramStart
            // 
            this.gridColumn_ProgramStart.Caption = "Từ ngày";
            this.gridColumn_ProgramStart.FieldName = "StartTime";
            this.gridColumn_ProgramStart.Name = "gridColumn_ProgramStart";
            this.gridColumn_ProgramStart.Visible = true;
            this.gridColumn_ProgramStart.VisibleIndex = 2;
            this.gridColumn_ProgramStart.Width = 110;
            // 
            // gridColumn_ProgramEnd
            // 
            this.gridColumn_ProgramEnd.Caption = "Đến ngày";
            this.gridColumn_ProgramEnd.FieldName = "EndTime";
            this.gridColumn_ProgramEnd.Name = "gridColumn_ProgramEnd";
            this.gridColumn_ProgramEnd.Visible = true;
            this.gridColumn_ProgramEnd.VisibleIndex = 3;
            this.gridColumn_ProgramEnd.Width = 110;
            // 
            // PromotionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.memoEdit_Content);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.comboBox_AdStyle);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_Value);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_PriorityDiscount);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spinEdit_Discount);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateEdit_ValidTo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_ValidFrom);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PromotionFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidFrom, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidTo, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.spinEdit_Discount, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.spinEdit_PriorityDiscount, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.spinEdit_Value, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.comboBox_AdStyle, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.memoEdit_Content, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PriorityDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Content.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Sections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Sections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Programs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Programs)).EndInit();
            this.xtraTabPage_Sections.ResumeLayout(false);
            this.xtraTabPage_Sections.PerformLayout();
            this.xtraTabPage_Programs.ResumeLayout(false);
            this.xtraTabPage_Programs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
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
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidFrom;
        private DevExpress.XtraEditors.DateEdit dateEdit_ValidTo;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Discount;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PriorityDiscount;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Value;
        private System.Windows.Forms.ComboBox comboBox_AdStyle;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Content;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Sections;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Programs;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Contract;
        private DevExpress.XtraEditors.LabelControl labelControl_Section;
        private DevExpress.XtraEditors.LabelControl labelControl_Program;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.ComboBox comboBox_Contract;
        private System.Windows.Forms.ComboBox comboBox_Section;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Program;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddSection;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeleteSection;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddProgram;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeleteProgram;
        private DevExpress.XtraGrid.GridControl gridControl_Sections;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Sections;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SectionCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SectionName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SectionValidFrom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SectionValidTo;
        private DevExpress.XtraGrid.GridControl gridControl_Programs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Programs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProgramName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProgramBlock;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProgramStart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProgramEnd;
    }
}
