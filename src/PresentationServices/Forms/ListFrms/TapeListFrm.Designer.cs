namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    partial class TapeListFrm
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
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Panel2.Controls.Add(this.labelControl1);
            this.splitContainer_Main.Size = new System.Drawing.Size(805, 474);
            this.splitContainer_Main.SplitterDistance = 577;
            // 
            // splitContainer_List
            // 
            this.splitContainer_List.Size = new System.Drawing.Size(805, 474);
            // 
            // button_HideSearch
            // 
            this.button_HideSearch.Location = new System.Drawing.Point(-312, 3);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(146, 427);
            // 
            // comboBox_SearchFields
            // 
            this.comboBox_SearchFields.Location = new System.Drawing.Point(51, 12);
            // 
            // button_AddSearchFilter
            // 
            this.button_AddSearchFilter.Location = new System.Drawing.Point(178, 38);
            // 
            // comboBox_Operations
            // 
            this.comboBox_Operations.Location = new System.Drawing.Point(51, 40);
            // 
            // panel_Filters
            // 
            this.panel_Filters.Location = new System.Drawing.Point(96, 67);
            this.panel_Filters.Size = new System.Drawing.Size(125, 354);
            // 
            // panel_Labels
            // 
            this.panel_Labels.Location = new System.Drawing.Point(5, 67);
            this.panel_Labels.Size = new System.Drawing.Size(85, 354);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(-20, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(14, 13);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "Mã";
            this.labelControl1.Visible = false;
            // 
            // TapeListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(805, 474);
            this.Name = "TapeListFrm";
            this.Load += new System.EventHandler(this.TapeListFrm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
