namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class PlaylistFrm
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
            this.dateEdit_DatePlayList = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OnAir = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_In = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Out = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Duration = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Note1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Note2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Note3 = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatePlayList.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatePlayList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OnAir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_In.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Duration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(560, 50);
            this.detailInfrmUserCtrl2.TabIndex = 11;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(310, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(391, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(472, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Size = new System.Drawing.Size(560, 50);
            this.panel1.TabIndex = 10;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(391, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ngày";
            // 
            // dateEdit_DatePlayList
            // 
            this.dateEdit_DatePlayList.EditValue = null;
            this.dateEdit_DatePlayList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_DatePlayList.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_DatePlayList.Location = new System.Drawing.Point(130, 63);
            this.dateEdit_DatePlayList.Name = "dateEdit_DatePlayList";
            this.dateEdit_DatePlayList.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_DatePlayList.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên file";
            // 
            // textEdit_FileName
            // 
            this.textEdit_FileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_FileName.Location = new System.Drawing.Point(130, 93);
            this.textEdit_FileName.Name = "textEdit_FileName";
            this.textEdit_FileName.Size = new System.Drawing.Size(417, 20);
            this.textEdit_FileName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Giờ phát";
            // 
            // textEdit_OnAir
            // 
            this.textEdit_OnAir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OnAir.Location = new System.Drawing.Point(130, 123);
            this.textEdit_OnAir.Name = "textEdit_OnAir";
            this.textEdit_OnAir.Size = new System.Drawing.Size(417, 20);
            this.textEdit_OnAir.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 156);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "In";
            // 
            // textEdit_In
            // 
            this.textEdit_In.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_In.Location = new System.Drawing.Point(130, 153);
            this.textEdit_In.Name = "textEdit_In";
            this.textEdit_In.Size = new System.Drawing.Size(417, 20);
            this.textEdit_In.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 186);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Out";
            // 
            // textEdit_Out
            // 
            this.textEdit_Out.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Out.Location = new System.Drawing.Point(130, 183);
            this.textEdit_Out.Name = "textEdit_Out";
            this.textEdit_Out.Size = new System.Drawing.Size(417, 20);
            this.textEdit_Out.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 216);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Thời lượng";
            // 
            // textEdit_Duration
            // 
            this.textEdit_Duration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Duration.Location = new System.Drawing.Point(130, 213);
            this.textEdit_Duration.Name = "textEdit_Duration";
            this.textEdit_Duration.Size = new System.Drawing.Size(417, 20);
            this.textEdit_Duration.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 246);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Ghi chú";
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Note.Location = new System.Drawing.Point(130, 243);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Size = new System.Drawing.Size(417, 50);
            this.memoEdit_Note.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 304);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Ghi chú 1";
            // 
            // textEdit_Note1
            // 
            this.textEdit_Note1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Note1.Location = new System.Drawing.Point(130, 301);
            this.textEdit_Note1.Name = "textEdit_Note1";
            this.textEdit_Note1.Size = new System.Drawing.Size(417, 20);
            this.textEdit_Note1.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 334);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Ghi chú 2";
            // 
            // textEdit_Note2
            // 
            this.textEdit_Note2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Note2.Location = new System.Drawing.Point(130, 331);
            this.textEdit_Note2.Name = "textEdit_Note2";
            this.textEdit_Note2.Size = new System.Drawing.Size(417, 20);
            this.textEdit_Note2.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 364);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Ghi chú 3";
            // 
            // textEdit_Note3
            // 
            this.textEdit_Note3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Note3.Location = new System.Drawing.Point(130, 361);
            this.textEdit_Note3.Name = "textEdit_Note3";
            this.textEdit_Note3.Size = new System.Drawing.Size(417, 20);
            this.textEdit_Note3.TabIndex = 9;
            // 
            // PlaylistFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(560, 451);
            this.Controls.Add(this.textEdit_Note3);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textEdit_Note2);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textEdit_Note1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.memoEdit_Note);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEdit_Duration);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_Out);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_In);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_OnAir);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_FileName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEdit_DatePlayList);
            this.Controls.Add(this.labelControl1);
            this.Name = "PlaylistFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.dateEdit_DatePlayList, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_FileName, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textEdit_OnAir, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textEdit_In, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.textEdit_Out, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.textEdit_Duration, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.memoEdit_Note, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.textEdit_Note1, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.textEdit_Note2, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.textEdit_Note3, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatePlayList.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatePlayList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OnAir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_In.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Duration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Note3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_DatePlayList;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_FileName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_OnAir;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_In;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_Out;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_Duration;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit_Note1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit_Note2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_Note3;
    }
}
