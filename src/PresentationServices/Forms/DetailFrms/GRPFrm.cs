/*
 * Edits one GRP record on a two-tab form. The first tab holds the contract, section, tape, target,
 * market, GRP figures, dates and a note, and the second lists the record's book-scheduler entries.
 * UIGRPCtrl holds the model. The DataToForm override copies that model's ObjModel into the
 * controls, and the FormToData override builds a fresh GRPModel from the controls and hands it
 * back to the controller. While a record is shown, its model is also published in
 * ELVELIAContext.GRP, and closing the form clears it.
 */
using System;
using System.Collections.Generic;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Reuses the DetailFrm base for the buttons, the info header and panel1, and adds the GRP
    /// fields and the book list on top of them.
    /// </summary>
    public class GRPFrm : ELVELIA.PresentationServices.Forms.DetailFrms.DetailFrm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Tape;
        private DevExpress.XtraEditors.SpinEdit spinEdit_RequestGRP;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxGRP;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxGRPPercent;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CPRP;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
        /// <summary>
        /// Disabled in the layout, so the user only sees the loaded value, but FormToData still
        /// writes whatever it holds back into the model.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_GPRP;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PurchaseGRP;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractSectionCode;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractCode;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Target;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Market;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl1;
        /// <summary>
        /// Holds the section ID of the last loaded model, which keeps a saved section when the
        /// selector reports no ID.
        /// </summary>
        private Guid cs;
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Tape = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.spinEdit_RequestGRP = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_MaxGRP = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_MaxGRPPercent = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_CPRP = new DevExpress.XtraEditors.SpinEdit();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            this.spinEdit_GPRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PurchaseGRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.buttonEditUserCtrl_ContractSectionCode = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.buttonEditUserCtrl_ContractCode = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Target = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Market = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.listObjectsUserCtrl1 = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RequestGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRPPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GPRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PurchaseGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.DetailName = "GRP";
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(511, 50);
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(196, 6);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(277, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(358, 6);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 463);
            this.panel1.Size = new System.Drawing.Size(509, 50);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(277, 6);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 78);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Băng hình";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 140);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "GRP yêu cầu";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(261, 141);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(50, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "GRP tối đa";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(261, 173);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "% vượt tối đa";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 172);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Đơn giá (CPRP)";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 258);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Ghi chú";
            this.labelControl7.Click += new System.EventHandler(this.labelControl7_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 345);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(66, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "GRP đạt được";
            // 
            // buttonEditUserCtrl_Tape
            // 
            this.buttonEditUserCtrl_Tape.EditButtonText = "";
            this.buttonEditUserCtrl_Tape.ListFrm = null;
            this.buttonEditUserCtrl_Tape.Location = new System.Drawing.Point(105, 77);
            this.buttonEditUserCtrl_Tape.Name = "buttonEditUserCtrl_Tape";
            this.buttonEditUserCtrl_Tape.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Tape.SelectedID = "";
            this.buttonEditUserCtrl_Tape.Size = new System.Drawing.Size(339, 22);
            this.buttonEditUserCtrl_Tape.TabIndex = 2;
            // 
            // spinEdit_RequestGRP
            // 
            this.spinEdit_RequestGRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_RequestGRP.Location = new System.Drawing.Point(105, 139);
            this.spinEdit_RequestGRP.Name = "spinEdit_RequestGRP";
            this.spinEdit_RequestGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_RequestGRP.Size = new System.Drawing.Size(113, 20);
            this.spinEdit_RequestGRP.TabIndex = 5;
            // 
            // spinEdit_MaxGRP
            // 
            this.spinEdit_MaxGRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxGRP.Location = new System.Drawing.Point(340, 138);
            this.spinEdit_MaxGRP.Name = "spinEdit_MaxGRP";
            this.spinEdit_MaxGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxGRP.Size = new System.Drawing.Size(104, 20);
            this.spinEdit_MaxGRP.TabIndex = 6;
            // 
            // spinEdit_MaxGRPPercent
            // 
            this.spinEdit_MaxGRPPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxGRPPercent.Location = new System.Drawing.Point(340, 170);
            this.spinEdit_MaxGRPPercent.Name = "spinEdit_MaxGRPPercent";
            this.spinEdit_MaxGRPPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxGRPPercent.Size = new System.Drawing.Size(104, 20);
            this.spinEdit_MaxGRPPercent.TabIndex = 8;
            // 
            // spinEdit_CPRP
            // 
            this.spinEdit_CPRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_CPRP.Location = new System.Drawing.Point(105, 172);
            this.spinEdit_CPRP.Name = "spinEdit_CPRP";
            this.spinEdit_CPRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_CPRP.Properties.DisplayFormat.FormatString = "{0:0,#} Đồng";
            this.spinEdit_CPRP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_CPRP.Size = new System.Drawing.Size(114, 20);
            this.spinEdit_CPRP.TabIndex = 7;
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Location = new System.Drawing.Point(105, 255);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Size = new System.Drawing.Size(340, 43);
            this.memoEdit_Note.TabIndex = 11;
            this.memoEdit_Note.EditValueChanged += new System.EventHandler(this.memoEdit_Note_EditValueChanged);
            // 
            // spinEdit_GPRP
            // 
            this.spinEdit_GPRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_GPRP.Enabled = false;
            this.spinEdit_GPRP.Location = new System.Drawing.Point(106, 342);
            this.spinEdit_GPRP.Name = "spinEdit_GPRP";
            this.spinEdit_GPRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_GPRP.Size = new System.Drawing.Size(131, 20);
            this.spinEdit_GPRP.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(272, 345);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "GRP tính tiền";
            // 
            // spinEdit_PurchaseGRP
            // 
            this.spinEdit_PurchaseGRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PurchaseGRP.Location = new System.Drawing.Point(345, 342);
            this.spinEdit_PurchaseGRP.Name = "spinEdit_PurchaseGRP";
            this.spinEdit_PurchaseGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PurchaseGRP.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_PurchaseGRP.TabIndex = 13;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 205);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(40, 13);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "Từ ngày";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(105, 202);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_FromDate.Size = new System.Drawing.Size(114, 20);
            this.dateEdit_FromDate.TabIndex = 9;
            // 
            // buttonEditUserCtrl_ContractSectionCode
            // 
            this.buttonEditUserCtrl_ContractSectionCode.EditButtonText = "";
            this.buttonEditUserCtrl_ContractSectionCode.ListFrm = null;
            this.buttonEditUserCtrl_ContractSectionCode.Location = new System.Drawing.Point(105, 44);
            this.buttonEditUserCtrl_ContractSectionCode.Name = "buttonEditUserCtrl_ContractSectionCode";
            this.buttonEditUserCtrl_ContractSectionCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractSectionCode.SelectedID = "";
            this.buttonEditUserCtrl_ContractSectionCode.Size = new System.Drawing.Size(339, 22);
            this.buttonEditUserCtrl_ContractSectionCode.TabIndex = 1;
            // 
            // buttonEditUserCtrl_ContractCode
            // 
            this.buttonEditUserCtrl_ContractCode.EditButtonText = "";
            this.buttonEditUserCtrl_ContractCode.ListFrm = null;
            this.buttonEditUserCtrl_ContractCode.Location = new System.Drawing.Point(105, 10);
            this.buttonEditUserCtrl_ContractCode.Name = "buttonEditUserCtrl_ContractCode";
            this.buttonEditUserCtrl_ContractCode.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractCode.SelectedID = "";
            this.buttonEditUserCtrl_ContractCode.Size = new System.Drawing.Size(340, 22);
            this.buttonEditUserCtrl_ContractCode.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 46);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(54, 13);
            this.labelControl10.TabIndex = 23;
            this.labelControl10.Text = "Điều khoản";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 13);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Hợp đồng";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(340, 203);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ToDate.Size = new System.Drawing.Size(106, 20);
            this.dateEdit_ToDate.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(261, 206);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(47, 13);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "Đến ngày";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 106);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 13);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "Target";
            this.labelControl13.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // buttonEditUserCtrl_Target
            // 
            this.buttonEditUserCtrl_Target.EditButtonText = "";
            this.buttonEditUserCtrl_Target.ListFrm = null;
            this.buttonEditUserCtrl_Target.Location = new System.Drawing.Point(104, 105);
            this.buttonEditUserCtrl_Target.Name = "buttonEditUserCtrl_Target";
            this.buttonEditUserCtrl_Target.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Target.SelectedID = "";
            this.buttonEditUserCtrl_Target.Size = new System.Drawing.Size(114, 22);
            this.buttonEditUserCtrl_Target.TabIndex = 3;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(261, 107);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(33, 13);
            this.labelControl14.TabIndex = 8;
            this.labelControl14.Text = "Market";
            this.labelControl14.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // buttonEditUserCtrl_Market
            // 
            this.buttonEditUserCtrl_Market.EditButtonText = "";
            this.buttonEditUserCtrl_Market.ListFrm = null;
            this.buttonEditUserCtrl_Market.Location = new System.Drawing.Point(340, 106);
            this.buttonEditUserCtrl_Market.Name = "buttonEditUserCtrl_Market";
            this.buttonEditUserCtrl_Market.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Market.SelectedID = "";
            this.buttonEditUserCtrl_Market.Size = new System.Drawing.Size(104, 22);
            this.buttonEditUserCtrl_Market.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 55);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(485, 402);
            this.xtraTabControl1.TabIndex = 26;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.dateEdit_ToDate);
            this.xtraTabPage1.Controls.Add(this.spinEdit_PurchaseGRP);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.memoEdit_Note);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_ContractSectionCode);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_ContractCode);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.spinEdit_MaxGRPPercent);
            this.xtraTabPage1.Controls.Add(this.spinEdit_CPRP);
            this.xtraTabPage1.Controls.Add(this.spinEdit_RequestGRP);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_Market);
            this.xtraTabPage1.Controls.Add(this.spinEdit_MaxGRP);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_Target);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.buttonEditUserCtrl_Tape);
            this.xtraTabPage1.Controls.Add(this.spinEdit_GPRP);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.dateEdit_FromDate);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(477, 373);
            this.xtraTabPage1.Text = "GRP";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.listObjectsUserCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(478, 373);
            this.xtraTabPage2.Text = "Book lịch";
            // 
            // listObjectsUserCtrl1
            // 
            this.listObjectsUserCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl1.DetailForm = null;
            this.listObjectsUserCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listObjectsUserCtrl1.ListForm = null;
            this.listObjectsUserCtrl1.Location = new System.Drawing.Point(0, 0);
            this.listObjectsUserCtrl1.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl1.ModelType = null;
            this.listObjectsUserCtrl1.Name = "listObjectsUserCtrl1";
            this.listObjectsUserCtrl1.ObjectListName = null;
            this.listObjectsUserCtrl1.Size = new System.Drawing.Size(478, 373);
            this.listObjectsUserCtrl1.TabIndex = 0;
            this.listObjectsUserCtrl1.UICtrl = null;
            // 
            // GRPFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(509, 513);
            this.Controls.Add(this.xtraTabControl1);
            this.Info = "GRP";
            this.Name = "GRPFrm";
            this.Text = "Chi tiết GRP";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GRPFrm_FormClosed);
            this.Load += new System.EventHandler(this.GRPFrm_Load);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RequestGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxGRPPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GPRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PurchaseGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GRPFrm()
        {
            // InitializeComponent must run first, since every statement below touches the controls
            // it creates.
            InitializeComponent();

            this._uIDetailCtrl = new UIGRPCtrl();
            this.BusinessObject = "GRP";
            this._objIdentify = "TapeCode";
            this.Info = "GRP";
            this.buttonEditUserCtrl_Tape.ListFrm = new TapeListFrm2();
            this.buttonEditUserCtrl_ContractCode.ListFrm = new ContractListFrm();
            this.buttonEditUserCtrl_ContractSectionCode.ListFrm = new ContractSectionListFrm();
            // Every text change in the contract editor re-parents the section selector, including
            // text set by DataToForm.
            this.buttonEditUserCtrl_ContractCode.buttonEdit1.TextChanged += new EventHandler(buttonEdit1_TextChanged);
            this.buttonEditUserCtrl_ContractSectionCode.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit1Section_ButtonClick);
            this.buttonEditUserCtrl_Target.ListFrm = new TargetListFrm();
            this.buttonEditUserCtrl_Market.ListFrm = new MarketListFrm();
            // Only controls already on the first tab at this point get the change, enter and leave
            // handlers, so any field added later must be wired by hand.
            foreach (System.Windows.Forms.Control c in xtraTabPage1.Controls)
            {
                c.TextChanged += new EventHandler(ChildControlsChanged);
                c.Enter += new System.EventHandler(this.ctrl_Enter);
                c.Leave += new System.EventHandler(this.ctrl_Leave);
            }
            // The book tab opens BookSchedulerFrm for single entries and shows BookSchedulerModel
            // rows through its own list controller.
            listObjectsUserCtrl1.DetailForm = new BookSchedulerFrm();
            listObjectsUserCtrl1.ModelType = typeof(BookSchedulerModel);
            listObjectsUserCtrl1.UICtrl = new UIBookSchedulerListCtrl();

        }

        void buttonEdit1_TextChanged(object sender, EventArgs e)
        {
            SetSectionParent();
        }
       /// <summary>
       /// The warning appears whenever the section's button is pressed while the contract editor's
       /// text is empty; nothing else happens in this handler.
       /// </summary>
       void buttonEdit1Section_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
       {
           if (string.IsNullOrEmpty(buttonEditUserCtrl_ContractCode.buttonEdit1.Text))
           {
               DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn hợp đồng, phải chọn hợp đồng trước khi chọn điều khoản", "Chọn hợp đồng", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
               return;
           }
       }

       /// <summary>
       /// Takes the code out of the contract editor's text with ObjectModel.GetCodeFrom and looks
       /// up the contract by that code. If a contract is found and its ID is not empty, the section
       /// selector is scoped to that contract and its text is cleared. If no contract matches, the
       /// section selector keeps its old parent and text.
       /// </summary>
       void SetSectionParent()
       {
           Guid parentID = Guid.Empty;

           ContractDTO contract = BusinessServices.BusinessRuleServices.Contract.GetContractByCode(ViewObjects.ObjectModel.GetCodeFrom(buttonEditUserCtrl_ContractCode.EditButtonText));

           if (contract != null)
           {
               parentID = contract.ID;
           }
           if (parentID != Guid.Empty)
           {
               this.buttonEditUserCtrl_ContractSectionCode.ParentID = parentID;
               // This clears only the shown text; the section's SelectedID is left as it was.
               this.buttonEditUserCtrl_ContractSectionCode.EditButtonText = "";
           }
       }

        protected override void DataToForm()
        {
            // The cast assumes the controller holds a GRPModel; any other model type throws
            // InvalidCastException.
            GRPModel objModel = (GRPModel)_uIDetailCtrl.ObjModel;
            this.buttonEditUserCtrl_Tape.EditButtonText = objModel.TapeCode;
            this.spinEdit_CPRP.Value = objModel.CPRP;
            this.spinEdit_GPRP.Value = objModel.GPRP;
            this.spinEdit_MaxGRP.Value = objModel.MaxGRP;
            this.spinEdit_MaxGRPPercent.Value = objModel.MaxGRPPercent;
            this.spinEdit_RequestGRP.Value = objModel.RequestGRP;
            // The section ID is also kept in a field, which FormToData falls back to when the
            // section selector holds no ID; ParentID overrides both.
            cs = objModel.ContractSectionID;
            this.memoEdit_Note.Text = objModel.Note;
            this.spinEdit_PurchaseGRP.Value = objModel.PurchaseGRP;
            this.dateEdit_FromDate.DateTime = objModel.FromDate;
            this.dateEdit_ToDate.DateTime = objModel.ToDate;
            this.buttonEditUserCtrl_ContractCode.EditButtonText = objModel.ContractCode;
            // The section, target and market selectors get both a display text and a SelectedID,
            // which FormToData parses back into Guids.
            this.buttonEditUserCtrl_ContractSectionCode.EditButtonText = objModel.ContractSectionCode;
            this.buttonEditUserCtrl_ContractSectionCode.SelectedID = objModel.ContractSectionID.ToString();
            this.buttonEditUserCtrl_Target.EditButtonText = objModel.Target;
            this.buttonEditUserCtrl_Market.EditButtonText = objModel.Market;
            this.buttonEditUserCtrl_Target.SelectedID = objModel.TargetID.ToString();
            this.buttonEditUserCtrl_Market.SelectedID = objModel.MarketID.ToString();
            // Loads the GRP's books and binds them to the second tab.
            IList<BookSchedulerModel> bookList = objModel.GetBooks();
            this.listObjectsUserCtrl1.DataSource = bookList;
            this.listObjectsUserCtrl1.Display(this);
            // Book entries opened from the list receive this GRP's ID as their ParentID.
            listObjectsUserCtrl1.DetailForm.ParentID = objModel.ID;
            // Other forms can read the open GRP here until GRPFrm_FormClosed sets it back to null.
            Context.ELVELIAContext.GRP = objModel;
        }

        protected override void FormToData()
        {
            // A new model is built on every call rather than updating the loaded one, so only the
            // fields assigned below reach the controller.
            GRPModel objModel = new GRPModel();
            objModel.TapeCode = this.buttonEditUserCtrl_Tape.EditButtonText;
            objModel.CPRP = this.spinEdit_CPRP.Value;
            objModel.GPRP = this.spinEdit_GPRP.Value;
            objModel.MaxGRP = this.spinEdit_MaxGRP.Value;
            objModel.MaxGRPPercent = this.spinEdit_MaxGRPPercent.Value;
            objModel.RequestGRP = this.spinEdit_RequestGRP.Value;
            // The selector's ID is used when present, and otherwise the ID saved in cs. A
            // non-empty string that is not a Guid makes the Guid constructor throw
            // FormatException.
            objModel.ContractSectionID = string.IsNullOrEmpty(this.buttonEditUserCtrl_ContractSectionCode.SelectedID) ? cs : new Guid(this.buttonEditUserCtrl_ContractSectionCode.SelectedID);
            objModel.Note = this.memoEdit_Note.Text;
            objModel.PurchaseGRP = this.spinEdit_PurchaseGRP.Value;
            objModel.FromDate = this.dateEdit_FromDate.DateTime;
            objModel.ToDate = this.dateEdit_ToDate.DateTime;
            objModel.ContractCode = this.buttonEditUserCtrl_ContractCode.EditButtonText;
            objModel.ContractSectionCode = this.buttonEditUserCtrl_ContractSectionCode.EditButtonText;
            objModel.Target = this.buttonEditUserCtrl_Target.EditButtonText;
            objModel.Market = this.buttonEditUserCtrl_Market.EditButtonText;
            // A target or market selector left empty reports "" and saves no target or market.
            objModel.TargetID = string.IsNullOrEmpty(this.buttonEditUserCtrl_Target.SelectedID) ? Guid.Empty : new Guid(this.buttonEditUserCtrl_Target.SelectedID);
            objModel.MarketID = string.IsNullOrEmpty(this.buttonEditUserCtrl_Market.SelectedID) ? Guid.Empty : new Guid(this.buttonEditUserCtrl_Market.SelectedID);
            // A non-empty ParentID on the form wins over both section sources above.
            if (this.ParentID != Guid.Empty)
            {
                objModel.ContractSectionID = this.ParentID;
            }
            // A positive percentage replaces the typed MaxGRP with RequestGRP raised by that
            // percentage. For example, RequestGRP 200 and 10 percent give 200 * 110 / 100 = 220.
            // At zero or below, the typed MaxGRP is kept.
            if (this.spinEdit_MaxGRPPercent.Value > 0)
            {
                objModel.MaxGRP = objModel.RequestGRP * (100 + objModel.MaxGRPPercent) / 100;
            }

            // Handing the model to the controller is the only output of this method.
            this._uIDetailCtrl.ObjModel = objModel;
        }

        /// <summary>
        /// No fields are registered, so callers get an empty list.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controlFields = new List<MyControl>();

            return controlFields;
        }

        public override object GetDictionary(string name)
        {
            throw new NotImplementedException();
        }

        #region Common events
        private void labelControl7_Click(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void GRPFrm_Load(object sender, EventArgs e)
        {

        }
        #endregion

        private void memoEdit_Note_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void GRPFrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Clears the shared GRP so code running after the form closes does not see a stale
            // record.
            ELVELIA.Context.ELVELIAContext.GRP = null;
        }



    }
}
