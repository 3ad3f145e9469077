namespace ELVELIA.PresentationServices.Forms.ListFrms
{
   partial class BookSchedulerQuangBaListFrm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bookLịchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.xóaTấtCảSpotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inLịchNgàyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bắnBarcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inLịchThángToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Size = new System.Drawing.Size(859, 514);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bookLịchToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem2,
            this.xóaTấtCảSpotToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem1,
            this.inLịchThángToolStripMenuItem,
            this.toolStripSeparator4,
            this.inLịchNgàyToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripSeparator1,
            this.bắnBarcodeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 270);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // bookLịchToolStripMenuItem
            // 
            this.bookLịchToolStripMenuItem.Name = "bookLịchToolStripMenuItem";
            this.bookLịchToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bookLịchToolStripMenuItem.Text = "Book lịch";
            this.bookLịchToolStripMenuItem.Click += new System.EventHandler(this.bookLịchToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem2.Text = "Cập nhật spot";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // xóaTấtCảSpotToolStripMenuItem
            // 
            this.xóaTấtCảSpotToolStripMenuItem.Name = "xóaTấtCảSpotToolStripMenuItem";
            this.xóaTấtCảSpotToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.xóaTấtCảSpotToolStripMenuItem.Text = "Xóa tất cả spot";
            this.xóaTấtCảSpotToolStripMenuItem.Visible = false;
            this.xóaTấtCảSpotToolStripMenuItem.Click += new System.EventHandler(this.xóaTấtCảSpotToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "In CNPS";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // inLịchNgàyToolStripMenuItem
            // 
            this.inLịchNgàyToolStripMenuItem.Name = "inLịchNgàyToolStripMenuItem";
            this.inLịchNgàyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.inLịchNgàyToolStripMenuItem.Text = "In lịch ngày";
            this.inLịchNgàyToolStripMenuItem.Visible = false;
            this.inLịchNgàyToolStripMenuItem.Click += new System.EventHandler(this.inLịchNgàyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem3.Text = "In lịch hủy";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem4.Text = "In lịch xóa";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem5.Text = "In lịch bổ sung";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // bắnBarcodeToolStripMenuItem
            // 
            this.bắnBarcodeToolStripMenuItem.Name = "bắnBarcodeToolStripMenuItem";
            this.bắnBarcodeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bắnBarcodeToolStripMenuItem.Text = "Bắn Barcode";
            this.bắnBarcodeToolStripMenuItem.Visible = false;
            this.bắnBarcodeToolStripMenuItem.Click += new System.EventHandler(this.bắnBarcodeToolStripMenuItem_Click);
            // 
            // inLịchThángToolStripMenuItem
            // 
            this.inLịchThángToolStripMenuItem.Name = "inLịchThángToolStripMenuItem";
            this.inLịchThángToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.inLịchThángToolStripMenuItem.Text = "In lịch tháng";
            this.inLịchThángToolStripMenuItem.Click += new System.EventHandler(this.inLịchThángToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // BookSchedulerQuangBaListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "BookSchedulerQuangBaListFrm";
            this.Load += new System.EventHandler(this.BookSchedulerQuangBaListFrm_Load);
            this.Controls.SetChildIndex(this.splitContainer_Main, 0);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Collections.Generic.IList<ELVELIA.PresentationServices.ViewObjects.BookSchedulerModel> BookSchedulers = new System.Collections.Generic.List<ELVELIA.PresentationServices.ViewObjects.BookSchedulerModel>();
        private const int TAT_CA = -1;
        private ELVELIA.PresentationServices.Forms.DetailFrms.BarCodeFrm barcodeFrm = new ELVELIA.PresentationServices.Forms.DetailFrms.BarCodeFrm();
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bookLịchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xóaTấtCảSpotToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem bắnBarcodeToolStripMenuItem;
        private ELVELIA.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm cnps = new ELVELIA.PresentationServices.Forms.OtherFrms.CNPSFiltersFrm();
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem inLịchNgàyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inLịchThángToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;


    }
}
