namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ByMinutesFrm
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
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Timebands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Channel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Target = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Market = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Rtg = new DevExpress.XtraEditors.SpinEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Timebands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Channel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Target.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Market.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Rtg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(520, 50);
            this.detailInfrmUserCtrl2.TabIndex = 7;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(270, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(351, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(432, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 253);
            this.panel1.Size = new System.Drawing.Size(520, 50);
            this.panel1.TabIndex = 6;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(351, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ngày";
            // 
            // dateEdit_Date
            // 
            this.dateEdit_Date.EditValue = null;
            this.dateEdit_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_Date.Location = new System.Drawing.Point(130, 63);
            this.dateEdit_Date.Name = "dateEdit_Date";
            this.dateEdit_Date.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_Date.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Khung giờ";
            // 
            // textEdit_Timebands
            // 
            this.textEdit_Timebands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Timebands.Location = new System.Drawing.Point(130, 93);
            this.textEdit_Timebands.Name = "textEdit_Timebands";
            this.textEdit_Timebands.Size = new System.Drawing.Size(377, 20);
            this.textEdit_Timebands.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Kênh";
            // 
            // textEdit_Channel
            // 
            this.textEdit_Channel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Channel.Location = new System.Drawing.Point(130, 123);
            this.textEdit_Channel.Name = "textEdit_Channel";
            this.textEdit_Channel.Size = new System.Drawing.Size(377, 20);
            this.textEdit_Channel.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 156);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Đối tượng";
            // 
            // textEdit_Target
            // 
            this.textEdit_Target.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Target.Location = new System.Drawing.Point(130, 153);
            this.textEdit_Target.Name = "textEdit_Target";
            this.textEdit_Target.Size = new System.Drawing.Size(377, 20);
            this.textEdit_Target.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 186);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Thị trường";
            // 
            // textEdit_Market
            // 
            this.textEdit_Market.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Market.Location = new System.Drawing.Point(130, 183);
            this.textEdit_Market.Name = "textEdit_Market";
            this.textEdit_Market.Size = new System.Drawing.Size(377, 20);
            this.textEdit_Market.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 216);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Rating";
            // 
            // spinEdit_Rtg
            // 
            this.spinEdit_Rtg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Rtg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Rtg.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit_Rtg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Rtg.Properties.EditFormat.FormatString = "n2";
            this.spinEdit_Rtg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Rtg.Location = new System.Drawing.Point(130, 213);
            this.spinEdit_Rtg.Name = "spinEdit_Rtg";
            this.spinEdit_Rtg.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Rtg.TabIndex = 5;
            // 
            // ByMinutesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(520, 303);
            this.Controls.Add(this.spinEdit_Rtg);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_Market);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_Target);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_Channel);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Timebands);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEdit_Date);
            this.Controls.Add(this.labelControl1);
            this.Name = "ByMinutesFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.dateEdit_Date, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_Timebands, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textEdit_Channel, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textEdit_Target, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.textEdit_Market, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.spinEdit_Rtg, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Timebands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Channel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Target.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Market.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Rtg.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Timebands;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Channel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Target;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_Market;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Rtg;
    }
}
