namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class PriceDetailFrm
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
            this.spinEdit_Unit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MinDur = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MaxDur = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Amount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_PriceType = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MinDur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxDur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(493, 50);
            this.detailInfrmUserCtrl2.TabIndex = 8;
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
            this.panel1.Location = new System.Drawing.Point(0, 300);
            this.panel1.Size = new System.Drawing.Size(493, 50);
            this.panel1.TabIndex = 7;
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
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mức giá";
            // 
            // spinEdit_Unit
            // 
            this.spinEdit_Unit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Unit.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEdit_Unit.Location = new System.Drawing.Point(130, 63);
            this.spinEdit_Unit.Name = "spinEdit_Unit";
            this.spinEdit_Unit.Size = new System.Drawing.Size(120, 20);
            this.spinEdit_Unit.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "T/L min (giây)";
            // 
            // spinEdit_MinDur
            // 
            this.spinEdit_MinDur.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MinDur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MinDur.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEdit_MinDur.Location = new System.Drawing.Point(130, 96);
            this.spinEdit_MinDur.Name = "spinEdit_MinDur";
            this.spinEdit_MinDur.Size = new System.Drawing.Size(120, 20);
            this.spinEdit_MinDur.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "T/L max (giây)";
            // 
            // spinEdit_MaxDur
            // 
            this.spinEdit_MaxDur.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_MaxDur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_MaxDur.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEdit_MaxDur.Location = new System.Drawing.Point(130, 129);
            this.spinEdit_MaxDur.Name = "spinEdit_MaxDur";
            this.spinEdit_MaxDur.Size = new System.Drawing.Size(120, 20);
            this.spinEdit_MaxDur.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Đơn giá";
            // 
            // spinEdit_Amount
            // 
            this.spinEdit_Amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Amount.Properties.MaxValue = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this.spinEdit_Amount.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_Amount.Location = new System.Drawing.Point(130, 162);
            this.spinEdit_Amount.Name = "spinEdit_Amount";
            this.spinEdit_Amount.Size = new System.Drawing.Size(200, 20);
            this.spinEdit_Amount.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 198);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Cách tính tiền";
            // 
            // comboBox_PriceType
            // 
            this.comboBox_PriceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_PriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PriceType.FormattingEnabled = true;
            this.comboBox_PriceType.Location = new System.Drawing.Point(130, 195);
            this.comboBox_PriceType.Name = "comboBox_PriceType";
            this.comboBox_PriceType.Size = new System.Drawing.Size(350, 21);
            this.comboBox_PriceType.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 232);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Từ ngày";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Location = new System.Drawing.Point(130, 229);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_FromDate.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 265);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Đến ngày";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Location = new System.Drawing.Point(130, 262);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_ToDate.TabIndex = 6;
            // 
            // PriceDetailFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 350);
            this.Controls.Add(this.dateEdit_ToDate);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.dateEdit_FromDate);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.comboBox_PriceType);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinEdit_Amount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spinEdit_MaxDur);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spinEdit_MinDur);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.spinEdit_Unit);
            this.Controls.Add(this.labelControl1);
            this.Name = "PriceDetailFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.spinEdit_Unit, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.spinEdit_MinDur, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.spinEdit_MaxDur, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.spinEdit_Amount, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.comboBox_PriceType, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.dateEdit_FromDate, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.dateEdit_ToDate, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MinDur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MaxDur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Unit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MinDur;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MaxDur;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Amount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ComboBox comboBox_PriceType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
    }
}
