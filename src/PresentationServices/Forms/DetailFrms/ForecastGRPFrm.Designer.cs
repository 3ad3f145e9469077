namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ForecastGRPFrm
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
            this.buttonEditUserCtrl_Program = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Market = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Target = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_GRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(560, 50);
            this.detailInfrmUserCtrl2.TabIndex = 8;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(311, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(392, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(473, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 338);
            this.panel1.Size = new System.Drawing.Size(560, 50);
            this.panel1.TabIndex = 7;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(392, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Chương trình";
            // 
            // buttonEditUserCtrl_Program
            // 
            this.buttonEditUserCtrl_Program.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Program.Location = new System.Drawing.Point(122, 63);
            this.buttonEditUserCtrl_Program.Name = "buttonEditUserCtrl_Program";
            this.buttonEditUserCtrl_Program.Size = new System.Drawing.Size(414, 22);
            this.buttonEditUserCtrl_Program.TabIndex = 0;
            this.buttonEditUserCtrl_Program.EditButtonText = "";
            this.buttonEditUserCtrl_Program.ListFrm = null;
            this.buttonEditUserCtrl_Program.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Program.SelectedID = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 101);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Thị trường";
            // 
            // buttonEditUserCtrl_Market
            // 
            this.buttonEditUserCtrl_Market.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Market.Location = new System.Drawing.Point(122, 98);
            this.buttonEditUserCtrl_Market.Name = "buttonEditUserCtrl_Market";
            this.buttonEditUserCtrl_Market.Size = new System.Drawing.Size(414, 22);
            this.buttonEditUserCtrl_Market.TabIndex = 1;
            this.buttonEditUserCtrl_Market.EditButtonText = "";
            this.buttonEditUserCtrl_Market.ListFrm = null;
            this.buttonEditUserCtrl_Market.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Market.SelectedID = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 136);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Đối tượng";
            // 
            // buttonEditUserCtrl_Target
            // 
            this.buttonEditUserCtrl_Target.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Target.Location = new System.Drawing.Point(122, 133);
            this.buttonEditUserCtrl_Target.Name = "buttonEditUserCtrl_Target";
            this.buttonEditUserCtrl_Target.Size = new System.Drawing.Size(414, 22);
            this.buttonEditUserCtrl_Target.TabIndex = 2;
            this.buttonEditUserCtrl_Target.EditButtonText = "";
            this.buttonEditUserCtrl_Target.ListFrm = null;
            this.buttonEditUserCtrl_Target.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Target.SelectedID = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 171);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Từ ngày";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_FromDate.Location = new System.Drawing.Point(122, 168);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Size = new System.Drawing.Size(414, 20);
            this.dateEdit_FromDate.TabIndex = 3;
            this.dateEdit_FromDate.EditValue = null;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 204);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Đến ngày";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_ToDate.Location = new System.Drawing.Point(122, 201);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Size = new System.Drawing.Size(414, 20);
            this.dateEdit_ToDate.TabIndex = 4;
            this.dateEdit_ToDate.EditValue = null;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 237);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "GRP";
            // 
            // spinEdit_GRP
            // 
            this.spinEdit_GRP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_GRP.Location = new System.Drawing.Point(122, 234);
            this.spinEdit_GRP.Name = "spinEdit_GRP";
            this.spinEdit_GRP.Size = new System.Drawing.Size(414, 20);
            this.spinEdit_GRP.TabIndex = 5;
            this.spinEdit_GRP.Properties.DisplayFormat.FormatString = "n2";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 270);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Ghi chú";
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Note.Location = new System.Drawing.Point(122, 267);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Size = new System.Drawing.Size(414, 50);
            this.memoEdit_Note.TabIndex = 6;
            // 
            // ForecastGRPFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(560, 388);
            this.Controls.Add(this.memoEdit_Note);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_GRP);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateEdit_ToDate);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateEdit_FromDate);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.buttonEditUserCtrl_Target);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_Market);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.buttonEditUserCtrl_Program);
            this.Controls.Add(this.labelControl1);
            this.Name = "ForecastGRPFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Program, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Market, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Target, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.dateEdit_FromDate, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.dateEdit_ToDate, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.spinEdit_GRP, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.memoEdit_Note, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Program;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Market;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Target;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GRP;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
    }
}
