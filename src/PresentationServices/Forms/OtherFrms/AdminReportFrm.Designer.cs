namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    partial class AdminReportFrm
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
            this.groupBox_Reports = new System.Windows.Forms.GroupBox();
            this.listBox_Reports = new System.Windows.Forms.ListBox();
            this.groupBox_Filters = new System.Windows.Forms.GroupBox();
            this.labelControl_From = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_To = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Customer = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl_Contract = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Contract = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_View = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox_Reports.SuspendLayout();
            this.groupBox_Filters.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Reports
            // 
            this.groupBox_Reports.Controls.Add(this.listBox_Reports);
            this.groupBox_Reports.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Reports.Name = "groupBox_Reports";
            this.groupBox_Reports.Size = new System.Drawing.Size(300, 230);
            this.groupBox_Reports.TabIndex = 0;
            this.groupBox_Reports.TabStop = false;
            this.groupBox_Reports.Text = "Báo cáo";
            // 
            // listBox_Reports
            // 
            this.listBox_Reports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Reports.Name = "listBox_Reports";
            this.listBox_Reports.TabIndex = 0;
            // 
            // groupBox_Filters
            // 
            this.groupBox_Filters.Controls.Add(this.labelControl_From);
            this.groupBox_Filters.Controls.Add(this.dateEdit_FromDate);
            this.groupBox_Filters.Controls.Add(this.labelControl_To);
            this.groupBox_Filters.Controls.Add(this.dateEdit_ToDate);
            this.groupBox_Filters.Controls.Add(this.labelControl_Customer);
            this.groupBox_Filters.Controls.Add(this.buttonEditUserCtrl_Customer);
            this.groupBox_Filters.Controls.Add(this.labelControl_Contract);
            this.groupBox_Filters.Controls.Add(this.textEdit_Contract);
            this.groupBox_Filters.Location = new System.Drawing.Point(318, 12);
            this.groupBox_Filters.Name = "groupBox_Filters";
            this.groupBox_Filters.Size = new System.Drawing.Size(330, 230);
            this.groupBox_Filters.TabIndex = 1;
            this.groupBox_Filters.TabStop = false;
            this.groupBox_Filters.Text = "Điều kiện";
            // 
            // labelControl_From
            // 
            this.labelControl_From.Location = new System.Drawing.Point(12, 30);
            this.labelControl_From.Name = "labelControl_From";
            this.labelControl_From.Text = "Từ ngày";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.Location = new System.Drawing.Point(100, 27);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Size = new System.Drawing.Size(140, 20);
            this.dateEdit_FromDate.TabIndex = 0;
            // 
            // labelControl_To
            // 
            this.labelControl_To.Location = new System.Drawing.Point(12, 62);
            this.labelControl_To.Name = "labelControl_To";
            this.labelControl_To.Text = "Đến ngày";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.Location = new System.Drawing.Point(100, 59);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Size = new System.Drawing.Size(140, 20);
            this.dateEdit_ToDate.TabIndex = 1;
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Location = new System.Drawing.Point(12, 94);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Text = "Khách hàng";
            // 
            // buttonEditUserCtrl_Customer
            // 
            this.buttonEditUserCtrl_Customer.Location = new System.Drawing.Point(100, 91);
            this.buttonEditUserCtrl_Customer.Name = "buttonEditUserCtrl_Customer";
            this.buttonEditUserCtrl_Customer.Size = new System.Drawing.Size(215, 22);
            this.buttonEditUserCtrl_Customer.TabIndex = 2;
            // 
            // labelControl_Contract
            // 
            this.labelControl_Contract.Location = new System.Drawing.Point(12, 126);
            this.labelControl_Contract.Name = "labelControl_Contract";
            this.labelControl_Contract.Text = "Mã hợp đồng";
            // 
            // textEdit_Contract
            // 
            this.textEdit_Contract.Location = new System.Drawing.Point(100, 123);
            this.textEdit_Contract.Name = "textEdit_Contract";
            this.textEdit_Contract.Size = new System.Drawing.Size(215, 20);
            this.textEdit_Contract.TabIndex = 3;
            // 
            // simpleButton_View
            // 
            this.simpleButton_View.Location = new System.Drawing.Point(468, 252);
            this.simpleButton_View.Name = "simpleButton_View";
            this.simpleButton_View.Size = new System.Drawing.Size(85, 25);
            this.simpleButton_View.TabIndex = 2;
            this.simpleButton_View.Text = "Xem";
            this.simpleButton_View.Click += new System.EventHandler(this.simpleButton_View_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Location = new System.Drawing.Point(563, 252);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(85, 25);
            this.simpleButton_Exit.TabIndex = 3;
            this.simpleButton_Exit.Text = "Thoát";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // AdminReportFrm
            // 
            this.AcceptButton = this.simpleButton_View;
            this.ClientSize = new System.Drawing.Size(660, 290);
            this.Controls.Add(this.groupBox_Reports);
            this.Controls.Add(this.groupBox_Filters);
            this.Controls.Add(this.simpleButton_View);
            this.Controls.Add(this.simpleButton_Exit);
            this.Name = "AdminReportFrm";
            this.Text = "Báo cáo thống kê";
            this.groupBox_Reports.ResumeLayout(false);
            this.groupBox_Filters.ResumeLayout(false);
            this.groupBox_Filters.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Reports;
        private System.Windows.Forms.ListBox listBox_Reports;
        private System.Windows.Forms.GroupBox groupBox_Filters;
        private DevExpress.XtraEditors.LabelControl labelControl_From;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl_To;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Contract;
        private DevExpress.XtraEditors.TextEdit textEdit_Contract;
        private DevExpress.XtraEditors.SimpleButton simpleButton_View;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
    }
}
