namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class AppendixFrm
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
            this.buttonEditUserCtrl_Contract = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_ContractSection = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Month = new DevExpress.XtraEditors.DateEdit();
            this.listObjectsUserCtrl_AppendixDetail = new ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Month.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(720, 50);
            this.detailInfrmUserCtrl2.TabIndex = 5;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(471, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(552, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(633, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 382);
            this.panel1.Size = new System.Drawing.Size(720, 50);
            this.panel1.TabIndex = 4;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(552, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Hợp đồng";
            // 
            // buttonEditUserCtrl_Contract
            // 
            this.buttonEditUserCtrl_Contract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Contract.Location = new System.Drawing.Point(122, 63);
            this.buttonEditUserCtrl_Contract.Name = "buttonEditUserCtrl_Contract";
            this.buttonEditUserCtrl_Contract.Size = new System.Drawing.Size(574, 22);
            this.buttonEditUserCtrl_Contract.TabIndex = 0;
            this.buttonEditUserCtrl_Contract.EditButtonText = "";
            this.buttonEditUserCtrl_Contract.ListFrm = null;
            this.buttonEditUserCtrl_Contract.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Contract.SelectedID = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 101);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Điều khoản";
            // 
            // buttonEditUserCtrl_ContractSection
            // 
            this.buttonEditUserCtrl_ContractSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_ContractSection.Location = new System.Drawing.Point(122, 98);
            this.buttonEditUserCtrl_ContractSection.Name = "buttonEditUserCtrl_ContractSection";
            this.buttonEditUserCtrl_ContractSection.Size = new System.Drawing.Size(574, 22);
            this.buttonEditUserCtrl_ContractSection.TabIndex = 1;
            this.buttonEditUserCtrl_ContractSection.EditButtonText = "";
            this.buttonEditUserCtrl_ContractSection.ListFrm = null;
            this.buttonEditUserCtrl_ContractSection.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_ContractSection.SelectedID = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 136);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Tháng";
            // 
            // dateEdit_Month
            // 
            this.dateEdit_Month.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_Month.Location = new System.Drawing.Point(122, 133);
            this.dateEdit_Month.Name = "dateEdit_Month";
            this.dateEdit_Month.Size = new System.Drawing.Size(574, 20);
            this.dateEdit_Month.TabIndex = 2;
            this.dateEdit_Month.EditValue = null;
            // 
            // listObjectsUserCtrl_AppendixDetail
            // 
            this.listObjectsUserCtrl_AppendixDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listObjectsUserCtrl_AppendixDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl_AppendixDetail.DetailForm = null;
            this.listObjectsUserCtrl_AppendixDetail.ListForm = null;
            this.listObjectsUserCtrl_AppendixDetail.Location = new System.Drawing.Point(12, 166);
            this.listObjectsUserCtrl_AppendixDetail.Mode = ELVELIA.PresentationServices.Forms.UserControls.RelationMode.OneToMany;
            this.listObjectsUserCtrl_AppendixDetail.ModelType = null;
            this.listObjectsUserCtrl_AppendixDetail.Name = "listObjectsUserCtrl_AppendixDetail";
            this.listObjectsUserCtrl_AppendixDetail.ObjectListName = "băng hình";
            this.listObjectsUserCtrl_AppendixDetail.Size = new System.Drawing.Size(696, 200);
            this.listObjectsUserCtrl_AppendixDetail.TabIndex = 3;
            this.listObjectsUserCtrl_AppendixDetail.UICtrl = null;
            // 
            // AppendixFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(720, 432);
            this.Controls.Add(this.listObjectsUserCtrl_AppendixDetail);
            this.Controls.Add(this.dateEdit_Month);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonEditUserCtrl_ContractSection);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.buttonEditUserCtrl_Contract);
            this.Controls.Add(this.labelControl1);
            this.Name = "AppendixFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Contract, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_ContractSection, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.dateEdit_Month, 0);
            this.Controls.SetChildIndex(this.listObjectsUserCtrl_AppendixDetail, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Month.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Contract;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_ContractSection;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_Month;
        private ELVELIA.PresentationServices.Forms.UserControls.ListObjectsUserCtrl listObjectsUserCtrl_AppendixDetail;
    }
}
