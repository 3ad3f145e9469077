namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class PaymentTermFrm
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
            this.dateEdit_PaymentDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Amount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Currency = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(460, 50);
            this.detailInfrmUserCtrl2.TabIndex = 4;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(211, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(292, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(373, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 170);
            this.panel1.Size = new System.Drawing.Size(460, 50);
            this.panel1.TabIndex = 3;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(292, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ngày thanh toán";
            // 
            // dateEdit_PaymentDate
            // 
            this.dateEdit_PaymentDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_PaymentDate.Location = new System.Drawing.Point(122, 63);
            this.dateEdit_PaymentDate.Name = "dateEdit_PaymentDate";
            this.dateEdit_PaymentDate.Size = new System.Drawing.Size(314, 20);
            this.dateEdit_PaymentDate.TabIndex = 0;
            this.dateEdit_PaymentDate.EditValue = null;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Số tiền";
            // 
            // spinEdit_Amount
            // 
            this.spinEdit_Amount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_Amount.Location = new System.Drawing.Point(122, 96);
            this.spinEdit_Amount.Name = "spinEdit_Amount";
            this.spinEdit_Amount.Size = new System.Drawing.Size(314, 20);
            this.spinEdit_Amount.TabIndex = 1;
            this.spinEdit_Amount.Properties.DisplayFormat.FormatString = "n0";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Loại tiền";
            // 
            // comboBox_Currency
            // 
            this.comboBox_Currency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Currency.Location = new System.Drawing.Point(122, 129);
            this.comboBox_Currency.Name = "comboBox_Currency";
            this.comboBox_Currency.Size = new System.Drawing.Size(314, 21);
            this.comboBox_Currency.TabIndex = 2;
            this.comboBox_Currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Currency.FormattingEnabled = true;
            // 
            // PaymentTermFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(460, 220);
            this.Controls.Add(this.comboBox_Currency);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spinEdit_Amount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEdit_PaymentDate);
            this.Controls.Add(this.labelControl1);
            this.Name = "PaymentTermFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.dateEdit_PaymentDate, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.spinEdit_Amount, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.comboBox_Currency, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_PaymentDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Amount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ComboBox comboBox_Currency;
    }
}
