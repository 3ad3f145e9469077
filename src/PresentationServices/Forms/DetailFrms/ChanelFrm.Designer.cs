namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ChanelFrm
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
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.spinEdit_LockDaysBefore = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_LockDaysAfter = new DevExpress.XtraEditors.SpinEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_LockDaysBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_LockDaysAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(493, 50);
            this.detailInfrmUserCtrl2.TabIndex = 7;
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
            this.panel1.Location = new System.Drawing.Point(0, 334);
            this.panel1.Size = new System.Drawing.Size(493, 50);
            this.panel1.TabIndex = 6;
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
            this.labelControl1.Size = new System.Drawing.Size(14, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(18, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Trạng thái";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(122, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Khóa trước ngày hiện tại";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 198);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Khóa sau ngày hiện tại";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 231);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Mô tả";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(236, 165);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "ngày";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(236, 198);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "ngày";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Code.Location = new System.Drawing.Point(150, 63);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(150, 96);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(330, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.FormattingEnabled = true;
            this.comboBox_Status.Location = new System.Drawing.Point(150, 129);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(330, 21);
            this.comboBox_Status.TabIndex = 2;
            // 
            // spinEdit_LockDaysBefore
            // 
            this.spinEdit_LockDaysBefore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_LockDaysBefore.Location = new System.Drawing.Point(150, 162);
            this.spinEdit_LockDaysBefore.Name = "spinEdit_LockDaysBefore";
            this.spinEdit_LockDaysBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_LockDaysBefore.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.spinEdit_LockDaysBefore.Size = new System.Drawing.Size(80, 20);
            this.spinEdit_LockDaysBefore.TabIndex = 3;
            // 
            // spinEdit_LockDaysAfter
            // 
            this.spinEdit_LockDaysAfter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_LockDaysAfter.Location = new System.Drawing.Point(150, 195);
            this.spinEdit_LockDaysAfter.Name = "spinEdit_LockDaysAfter";
            this.spinEdit_LockDaysAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_LockDaysAfter.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.spinEdit_LockDaysAfter.Size = new System.Drawing.Size(80, 20);
            this.spinEdit_LockDaysAfter.TabIndex = 4;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(150, 228);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(330, 96);
            this.memoEdit_Description.TabIndex = 5;
            // 
            // ChanelFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 384);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_LockDaysAfter);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_LockDaysBefore);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Name = "ChanelFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.spinEdit_LockDaysBefore, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.spinEdit_LockDaysAfter, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_LockDaysBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_LockDaysAfter.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.SpinEdit spinEdit_LockDaysBefore;
        private DevExpress.XtraEditors.SpinEdit spinEdit_LockDaysAfter;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
