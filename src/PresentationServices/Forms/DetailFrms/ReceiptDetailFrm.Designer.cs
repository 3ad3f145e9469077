namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ReceiptDetailFrm
    {        
        private System.ComponentModel.IContainer components = null;
       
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Section = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.spinEdit_Amount = new DevExpress.XtraEditors.SpinEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).BeginInit();
            this.SuspendLayout();           
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(444, 50);                        
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(177, 6);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(258, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(339, 6);
            //
            // panel1
            //
            this.panel1.Location = new System.Drawing.Point(0, 149);
            this.panel1.Size = new System.Drawing.Size(442, 50);            
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(258, 6);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Điều khoản";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Số tiền";
            // 
            // buttonEditUserCtrl_Section
            // 
            this.buttonEditUserCtrl_Section.EditButtonText = "";
            this.buttonEditUserCtrl_Section.ListFrm = null;
            this.buttonEditUserCtrl_Section.Location = new System.Drawing.Point(103, 67);
            this.buttonEditUserCtrl_Section.Name = "buttonEditUserCtrl_Section";
            this.buttonEditUserCtrl_Section.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Section.SelectedID = "";
            this.buttonEditUserCtrl_Section.Size = new System.Drawing.Size(311, 22);
            this.buttonEditUserCtrl_Section.TabIndex = 8;
            // 
            // spinEdit_Amount
            // 
            this.spinEdit_Amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Amount.Location = new System.Drawing.Point(103, 96);
            this.spinEdit_Amount.Name = "spinEdit_Amount";            
            this.spinEdit_Amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Amount.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Amount.Properties.EditFormat.FormatString = "n0";
            this.spinEdit_Amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;            
            this.spinEdit_Amount.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_Amount.TabIndex = 9;
            //
            //ReceiptDetailFrm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 199);
            this.Controls.Add(this.buttonEditUserCtrl_Section);
            this.Controls.Add(this.spinEdit_Amount);            
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Name = "ReceiptDetailFrm";
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.spinEdit_Amount, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Section, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Amount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Section;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Amount;
        private System.Guid term;

    }
}
