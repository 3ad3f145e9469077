namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class ResourceFrm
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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkBox_Read = new System.Windows.Forms.CheckBox();
            this.checkBox_Update = new System.Windows.Forms.CheckBox();
            this.checkBox_Delete = new System.Windows.Forms.CheckBox();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.checkBox_Create = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.DetailName = "Business Object";
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(380, 50);
            this.detailInfrmUserCtrl2.TabIndex = 9;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(123, 6);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(204, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(285, 6);
            //
            // panel1
            //
            this.panel1.Location = new System.Drawing.Point(0, 268);
            this.panel1.Size = new System.Drawing.Size(378, 50);
            this.panel1.TabIndex = 8;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(204, 6);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(14, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(18, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 169);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Mô tả";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit_Code.Location = new System.Drawing.Point(72, 64);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(288, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit_Name.Location = new System.Drawing.Point(72, 95);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(288, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.memoEdit_Description.Location = new System.Drawing.Point(72, 167);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(288, 95);
            this.memoEdit_Description.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 135);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Quyền";
            // 
            // checkBox_Read
            // 
            this.checkBox_Read.AutoSize = true;
            this.checkBox_Read.Location = new System.Drawing.Point(138, 134);
            this.checkBox_Read.Name = "checkBox_Read";
            this.checkBox_Read.Size = new System.Drawing.Size(47, 17);
            this.checkBox_Read.TabIndex = 3;
            this.checkBox_Read.Text = "Xem";
            this.checkBox_Read.UseVisualStyleBackColor = true;
            // 
            // checkBox_Update
            // 
            this.checkBox_Update.AutoSize = true;
            this.checkBox_Update.Location = new System.Drawing.Point(191, 134);
            this.checkBox_Update.Name = "checkBox_Update";
            this.checkBox_Update.Size = new System.Drawing.Size(45, 17);
            this.checkBox_Update.TabIndex = 4;
            this.checkBox_Update.Text = "Sửa";
            this.checkBox_Update.UseVisualStyleBackColor = true;
            // 
            // checkBox_Delete
            // 
            this.checkBox_Delete.AutoSize = true;
            this.checkBox_Delete.Location = new System.Drawing.Point(242, 134);
            this.checkBox_Delete.Name = "checkBox_Delete";
            this.checkBox_Delete.Size = new System.Drawing.Size(45, 17);
            this.checkBox_Delete.TabIndex = 5;
            this.checkBox_Delete.Text = "Xóa";
            this.checkBox_Delete.UseVisualStyleBackColor = true;
            // 
            // checkBox_Print
            // 
            this.checkBox_Print.AutoSize = true;
            this.checkBox_Print.Location = new System.Drawing.Point(293, 134);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.Size = new System.Drawing.Size(35, 17);
            this.checkBox_Print.TabIndex = 6;
            this.checkBox_Print.Text = "In";
            this.checkBox_Print.UseVisualStyleBackColor = true;
            // 
            // checkBox_Create
            // 
            this.checkBox_Create.AutoSize = true;
            this.checkBox_Create.Location = new System.Drawing.Point(72, 134);
            this.checkBox_Create.Name = "checkBox_Create";
            this.checkBox_Create.Size = new System.Drawing.Size(64, 17);
            this.checkBox_Create.TabIndex = 2;
            this.checkBox_Create.Text = "Tạo mới";
            this.checkBox_Create.UseVisualStyleBackColor = true;
            // 
            // ResourceFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(378, 318);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkBox_Print);
            this.Controls.Add(this.checkBox_Create);
            this.Controls.Add(this.checkBox_Read);
            this.Controls.Add(this.checkBox_Delete);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.checkBox_Update);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Info = "Business Object";
            this.Name = "ResourceFrm";
            this.Text = "Chi tiết Business Object";
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.checkBox_Update, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.checkBox_Delete, 0);
            this.Controls.SetChildIndex(this.checkBox_Read, 0);
            this.Controls.SetChildIndex(this.checkBox_Create, 0);
            this.Controls.SetChildIndex(this.checkBox_Print, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.CheckBox checkBox_Read;
        private System.Windows.Forms.CheckBox checkBox_Update;
        private System.Windows.Forms.CheckBox checkBox_Delete;
        private System.Windows.Forms.CheckBox checkBox_Print;
        private System.Windows.Forms.CheckBox checkBox_Create;

    }
}
