namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ProgramFrm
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
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditUserCtrl_Block = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.dateEdit_StartTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_Mo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Tu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_We = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Th = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Fr = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Sa = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Su = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_We.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Th.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Fr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Su.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(493, 50);
            this.detailInfrmUserCtrl2.TabIndex = 14;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(243, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(324, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(405, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 301);
            this.panel1.Size = new System.Drawing.Size(493, 50);
            this.panel1.TabIndex = 13;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(324, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(18, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tên";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Block";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Từ ngày";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(275, 132);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Đến ngày";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 165);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Ngày phát";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 198);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Mô tả";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(106, 63);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(374, 20);
            this.textEdit_Name.TabIndex = 0;
            // 
            // buttonEditUserCtrl_Block
            // 
            this.buttonEditUserCtrl_Block.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Block.EditButtonText = "";
            this.buttonEditUserCtrl_Block.ListFrm = null;
            this.buttonEditUserCtrl_Block.Location = new System.Drawing.Point(106, 96);
            this.buttonEditUserCtrl_Block.Name = "buttonEditUserCtrl_Block";
            this.buttonEditUserCtrl_Block.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Block.SelectedID = "";
            this.buttonEditUserCtrl_Block.Size = new System.Drawing.Size(374, 22);
            this.buttonEditUserCtrl_Block.TabIndex = 1;
            // 
            // dateEdit_StartTime
            // 
            this.dateEdit_StartTime.EditValue = null;
            this.dateEdit_StartTime.Location = new System.Drawing.Point(106, 129);
            this.dateEdit_StartTime.Name = "dateEdit_StartTime";
            this.dateEdit_StartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_StartTime.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_StartTime.TabIndex = 2;
            // 
            // dateEdit_EndTime
            // 
            this.dateEdit_EndTime.EditValue = null;
            this.dateEdit_EndTime.Location = new System.Drawing.Point(330, 129);
            this.dateEdit_EndTime.Name = "dateEdit_EndTime";
            this.dateEdit_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_EndTime.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_EndTime.TabIndex = 3;
            // 
            // checkEdit_Mo
            // 
            this.checkEdit_Mo.Location = new System.Drawing.Point(106, 162);
            this.checkEdit_Mo.Name = "checkEdit_Mo";
            this.checkEdit_Mo.Properties.Caption = "Thứ 2";
            this.checkEdit_Mo.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_Mo.TabIndex = 4;
            // 
            // checkEdit_Tu
            // 
            this.checkEdit_Tu.Location = new System.Drawing.Point(156, 162);
            this.checkEdit_Tu.Name = "checkEdit_Tu";
            this.checkEdit_Tu.Properties.Caption = "Thứ 3";
            this.checkEdit_Tu.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_Tu.TabIndex = 5;
            // 
            // checkEdit_We
            // 
            this.checkEdit_We.Location = new System.Drawing.Point(206, 162);
            this.checkEdit_We.Name = "checkEdit_We";
            this.checkEdit_We.Properties.Caption = "Thứ 4";
            this.checkEdit_We.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_We.TabIndex = 6;
            // 
            // checkEdit_Th
            // 
            this.checkEdit_Th.Location = new System.Drawing.Point(256, 162);
            this.checkEdit_Th.Name = "checkEdit_Th";
            this.checkEdit_Th.Properties.Caption = "Thứ 5";
            this.checkEdit_Th.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_Th.TabIndex = 7;
            // 
            // checkEdit_Fr
            // 
            this.checkEdit_Fr.Location = new System.Drawing.Point(306, 162);
            this.checkEdit_Fr.Name = "checkEdit_Fr";
            this.checkEdit_Fr.Properties.Caption = "Thứ 6";
            this.checkEdit_Fr.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_Fr.TabIndex = 8;
            // 
            // checkEdit_Sa
            // 
            this.checkEdit_Sa.Location = new System.Drawing.Point(356, 162);
            this.checkEdit_Sa.Name = "checkEdit_Sa";
            this.checkEdit_Sa.Properties.Caption = "Thứ 7";
            this.checkEdit_Sa.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_Sa.TabIndex = 9;
            // 
            // checkEdit_Su
            // 
            this.checkEdit_Su.Location = new System.Drawing.Point(406, 162);
            this.checkEdit_Su.Name = "checkEdit_Su";
            this.checkEdit_Su.Properties.Caption = "Chủ nhật";
            this.checkEdit_Su.Size = new System.Drawing.Size(74, 19);
            this.checkEdit_Su.TabIndex = 10;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(106, 195);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(374, 96);
            this.memoEdit_Description.TabIndex = 11;
            // 
            // ProgramFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 351);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.checkEdit_Su);
            this.Controls.Add(this.checkEdit_Sa);
            this.Controls.Add(this.checkEdit_Fr);
            this.Controls.Add(this.checkEdit_Th);
            this.Controls.Add(this.checkEdit_We);
            this.Controls.Add(this.checkEdit_Tu);
            this.Controls.Add(this.checkEdit_Mo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateEdit_EndTime);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_StartTime);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_Block);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl1);
            this.Name = "ProgramFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Block, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.dateEdit_StartTime, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.dateEdit_EndTime, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.checkEdit_Mo, 0);
            this.Controls.SetChildIndex(this.checkEdit_Tu, 0);
            this.Controls.SetChildIndex(this.checkEdit_We, 0);
            this.Controls.SetChildIndex(this.checkEdit_Th, 0);
            this.Controls.SetChildIndex(this.checkEdit_Fr, 0);
            this.Controls.SetChildIndex(this.checkEdit_Sa, 0);
            this.Controls.SetChildIndex(this.checkEdit_Su, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_We.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Th.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Fr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Su.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Block;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartTime;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndTime;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Mo;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Tu;
        private DevExpress.XtraEditors.CheckEdit checkEdit_We;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Th;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Fr;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Sa;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Su;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
