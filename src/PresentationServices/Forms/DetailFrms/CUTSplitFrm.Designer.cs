namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class CUTSplitFrm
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
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Order = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_Duration = new DevExpress.XtraEditors.SpinEdit();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Duration.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(493, 50);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(243, 6);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(324, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(405, 6);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 200);
            this.panel1.Size = new System.Drawing.Size(493, 50);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(324, 6);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tên";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Thứ tự";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(106, 66);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(374, 20);
            this.textEdit_Name.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 135);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Thời lượng (s)";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 168);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Trạng thái";
            // 
            // spinEdit_Order
            // 
            this.spinEdit_Order.Location = new System.Drawing.Point(106, 99);
            this.spinEdit_Order.Name = "spinEdit_Order";
            this.spinEdit_Order.Size = new System.Drawing.Size(120, 20);
            this.spinEdit_Order.TabIndex = 1;
            // 
            // spinEdit_Duration
            // 
            this.spinEdit_Duration.Location = new System.Drawing.Point(106, 132);
            this.spinEdit_Duration.Name = "spinEdit_Duration";
            this.spinEdit_Duration.Size = new System.Drawing.Size(120, 20);
            this.spinEdit_Duration.TabIndex = 2;
            // 
            // comboBox_Status
            // 
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.Location = new System.Drawing.Point(106, 165);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Status.TabIndex = 3;
            // 
            // CUTSplitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 250);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.spinEdit_Duration);
            this.Controls.Add(this.spinEdit_Order);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl1);
            this.Name = "CUTSplitFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.spinEdit_Order, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.spinEdit_Duration, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.comboBox_Status, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Duration.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Order;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Duration;
        private System.Windows.Forms.ComboBox comboBox_Status;
    }
}
