namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ReceiptFrm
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
            this.textEdit_SubCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Contract = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Amount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ForBook = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ForPriority = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_PaymentType = new System.Windows.Forms.ComboBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.listObjectsUserCtrl_Details = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.listObjectsUserCtrl_Paids = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(640, 50);
            this.detailInfrmUserCtrl2.TabIndex = 12;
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
            this.panel1.Location = new System.Drawing.Point(0, 611);
            this.panel1.Size = new System.Drawing.Size(640, 50);
            this.panel1.TabIndex = 11;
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
            this.labelControl1.Text = "Số hóa đơn";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Code.Location = new System.Drawing.Point(130, 63);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(497, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Mã phụ";
            // 
            // textEdit_SubCode
            // 
            this.textEdit_SubCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SubCode.Location = new System.Drawing.Point(130, 93);
            this.textEdit_SubCode.Name = "textEdit_SubCode";
            this.textEdit_SubCode.Size = new System.Drawing.Size(497, 20);
            this.textEdit_SubCode.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Hợp đồng";
            // 
            // comboBox_Contract
            // 
            this.comboBox_Contract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Contract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contract.FormattingEnabled = true;
            this.comboBox_Contract.Location = new System.Drawing.Point(130, 123);
            this.comboBox_Contract.Name = "comboBox_Contract";
            this.comboBox_Contract.Size = new System.Drawing.Size(497, 21);
            this.comboBox_Contract.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 156);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Ngày hóa đơn";
            // 
            // dateEdit_Date
            // 
            this.dateEdit_Date.EditValue = null;
            this.dateEdit_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_Date.Location = new System.Drawing.Point(130, 153);
            this.dateEdit_Date.Name = "dateEdit_Date";
            this.dateEdit_Date.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_Date.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 186);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Số tiền";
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
            this.spinEdit_Amount.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Amount.Properties.EditFormat.FormatString = "n0";
            this.spinEdit_Amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Amount.Location = new System.Drawing.Point(130, 183);
            this.spinEdit_Amount.Name = "spinEdit_Amount";
            this.spinEdit_Amount.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Amount.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 216);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Giá trị book";
            // 
            // spinEdit_ForBook
            // 
            this.spinEdit_ForBook.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_ForBook.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_ForBook.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_ForBook.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_ForBook.Properties.EditFormat.FormatString = "n0";
            this.spinEdit_ForBook.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_ForBook.Location = new System.Drawing.Point(130, 213);
            this.spinEdit_ForBook.Name = "spinEdit_ForBook";
            this.spinEdit_ForBook.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_ForBook.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 246);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Giá trị ưu tiên";
            // 
            // spinEdit_ForPriority
            // 
            this.spinEdit_ForPriority.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_ForPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_ForPriority.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_ForPriority.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_ForPriority.Properties.EditFormat.FormatString = "n0";
            this.spinEdit_ForPriority.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_ForPriority.Location = new System.Drawing.Point(130, 243);
            this.spinEdit_ForPriority.Name = "spinEdit_ForPriority";
            this.spinEdit_ForPriority.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_ForPriority.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 276);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Hình thức thanh toán";
            // 
            // comboBox_PaymentType
            // 
            this.comboBox_PaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_PaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PaymentType.FormattingEnabled = true;
            this.comboBox_PaymentType.Location = new System.Drawing.Point(130, 273);
            this.comboBox_PaymentType.Name = "comboBox_PaymentType";
            this.comboBox_PaymentType.Size = new System.Drawing.Size(497, 21);
            this.comboBox_PaymentType.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 306);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Ghi chú";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(130, 303);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(497, 50);
            this.memoEdit_Description.TabIndex = 8;
            // 
            // listObjectsUserCtrl_Details
            // 
            this.listObjectsUserCtrl_Details.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listObjectsUserCtrl_Details.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl_Details.DetailForm = null;
            this.listObjectsUserCtrl_Details.ListForm = null;
            this.listObjectsUserCtrl_Details.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_Details.ModelType = null;
            this.listObjectsUserCtrl_Details.ObjectListName = "chi tiết hóa đơn";
            this.listObjectsUserCtrl_Details.UICtrl = null;
            this.listObjectsUserCtrl_Details.Location = new System.Drawing.Point(0, 361);
            this.listObjectsUserCtrl_Details.Name = "listObjectsUserCtrl_Details";
            this.listObjectsUserCtrl_Details.Size = new System.Drawing.Size(640, 110);
            this.listObjectsUserCtrl_Details.TabIndex = 9;
            // 
            // listObjectsUserCtrl_Paids
            // 
            this.listObjectsUserCtrl_Paids.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listObjectsUserCtrl_Paids.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl_Paids.DetailForm = null;
            this.listObjectsUserCtrl_Paids.ListForm = null;
            this.listObjectsUserCtrl_Paids.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_Paids.ModelType = null;
            this.listObjectsUserCtrl_Paids.ObjectListName = "thanh toán";
            this.listObjectsUserCtrl_Paids.UICtrl = null;
            this.listObjectsUserCtrl_Paids.Location = new System.Drawing.Point(0, 481);
            this.listObjectsUserCtrl_Paids.Name = "listObjectsUserCtrl_Paids";
            this.listObjectsUserCtrl_Paids.Size = new System.Drawing.Size(640, 110);
            this.listObjectsUserCtrl_Paids.TabIndex = 10;
            // 
            // ReceiptFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(640, 661);
            this.Controls.Add(this.listObjectsUserCtrl_Paids);
            this.Controls.Add(this.listObjectsUserCtrl_Details);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.comboBox_PaymentType);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_ForPriority);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_ForBook);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spinEdit_Amount);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateEdit_Date);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBox_Contract);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_SubCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Name = "ReceiptFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_SubCode, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.comboBox_Contract, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.dateEdit_Date, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.spinEdit_Amount, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.spinEdit_ForBook, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.spinEdit_ForPriority, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.comboBox_PaymentType, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.listObjectsUserCtrl_Details, 0);
            this.Controls.SetChildIndex(this.listObjectsUserCtrl_Paids, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_SubCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ComboBox comboBox_Contract;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Amount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ForBook;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ForPriority;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.ComboBox comboBox_PaymentType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_Details;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_Paids;
    }
}
