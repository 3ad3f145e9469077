namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    partial class CompareTapeFrm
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

        private void InitializeComponent()
        {
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_ExcelPath = new DevExpress.XtraEditors.ButtonEdit();
            this.textBox_Result = new System.Windows.Forms.TextBox();
            this.labelControl_Info = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Spots = new DevExpress.XtraGrid.GridControl();
            this.gridView_Spots = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_ExcelPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Spots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spots)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(206, 36);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.Text = "Đối chiếu";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Exit.Location = new System.Drawing.Point(297, 36);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Exit.TabIndex = 15;
            this.simpleButton_Exit.Text = "Thoát";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(394, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Trạng thái import";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "File excel";
            // 
            // buttonEdit_ExcelPath
            // 
            this.buttonEdit_ExcelPath.Location = new System.Drawing.Point(80, 6);
            this.buttonEdit_ExcelPath.Name = "buttonEdit_ExcelPath";
            this.buttonEdit_ExcelPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_ExcelPath.Size = new System.Drawing.Size(292, 20);
            this.buttonEdit_ExcelPath.TabIndex = 11;
            this.buttonEdit_ExcelPath.Click += new System.EventHandler(this.buttonEdit_ExcelPath_Click);
            // 
            // textBox_Result
            // 
            this.textBox_Result.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Result.BackColor = System.Drawing.Color.White;
            this.textBox_Result.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Result.Location = new System.Drawing.Point(394, 36);
            this.textBox_Result.Multiline = true;
            this.textBox_Result.Name = "textBox_Result";
            this.textBox_Result.ReadOnly = true;
            this.textBox_Result.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Result.Size = new System.Drawing.Size(539, 68);
            this.textBox_Result.TabIndex = 16;
            // 
            // labelControl_Info
            // 
            this.labelControl_Info.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl_Info.Appearance.Options.UseForeColor = true;
            this.labelControl_Info.Location = new System.Drawing.Point(6, 91);
            this.labelControl_Info.Name = "labelControl_Info";
            this.labelControl_Info.Size = new System.Drawing.Size(44, 13);
            this.labelControl_Info.TabIndex = 18;
            this.labelControl_Info.Text = "File excel";
            // 
            // gridControl_Spots
            // 
            this.gridControl_Spots.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Spots.Location = new System.Drawing.Point(24, 123);
            this.gridControl_Spots.MainView = this.gridView_Spots;
            this.gridControl_Spots.Name = "gridControl_Spots";
            this.gridControl_Spots.Size = new System.Drawing.Size(887, 402);
            this.gridControl_Spots.TabIndex = 20;
            this.gridControl_Spots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Spots});
            // 
            // gridView_Spots
            // 
            this.gridView_Spots.GridControl = this.gridControl_Spots;
            this.gridView_Spots.Name = "gridView_Spots";
            this.gridView_Spots.OptionsBehavior.Editable = false;
            this.gridView_Spots.OptionsView.ShowAutoFilterRow = true;
            // 
            // CompareTapeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 560);
            this.Controls.Add(this.gridControl_Spots);
            this.Controls.Add(this.labelControl_Info);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEdit_ExcelPath);
            this.Controls.Add(this.textBox_Result);
            this.Name = "CompareTapeFrm";
            this.Text = "Import - đối chiếu lịch ngày";
            this.Load += new System.EventHandler(this.CompareTapeFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_ExcelPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Spots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spots)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_ExcelPath;
        private System.Windows.Forms.TextBox textBox_Result;
        private DevExpress.XtraEditors.LabelControl labelControl_Info;
        private DevExpress.XtraGrid.GridControl gridControl_Spots;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Spots;
    }
}
