namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class CUTCopyFrm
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
            this.buttonEditUserCtrl_Block = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_SubBlock = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DisplayName = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DisplayName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(520, 50);
            this.detailInfrmUserCtrl2.TabIndex = 4;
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
            this.panel1.Location = new System.Drawing.Point(0, 163);
            this.panel1.Size = new System.Drawing.Size(520, 50);
            this.panel1.TabIndex = 3;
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
            this.labelControl1.Text = "Block";
            // 
            // buttonEditUserCtrl_Block
            // 
            this.buttonEditUserCtrl_Block.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Block.EditButtonText = "";
            this.buttonEditUserCtrl_Block.ListFrm = null;
            this.buttonEditUserCtrl_Block.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Block.SelectedID = "";
            this.buttonEditUserCtrl_Block.Location = new System.Drawing.Point(130, 63);
            this.buttonEditUserCtrl_Block.Name = "buttonEditUserCtrl_Block";
            this.buttonEditUserCtrl_Block.Size = new System.Drawing.Size(377, 22);
            this.buttonEditUserCtrl_Block.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Block con";
            // 
            // comboBox_SubBlock
            // 
            this.comboBox_SubBlock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SubBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_SubBlock.DropDown += new System.EventHandler(this.comboBox_SubBlock_DropDown);
            this.comboBox_SubBlock.FormattingEnabled = true;
            this.comboBox_SubBlock.Location = new System.Drawing.Point(130, 93);
            this.comboBox_SubBlock.Name = "comboBox_SubBlock";
            this.comboBox_SubBlock.Size = new System.Drawing.Size(377, 21);
            this.comboBox_SubBlock.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Tên hiển thị";
            // 
            // textEdit_DisplayName
            // 
            this.textEdit_DisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_DisplayName.Location = new System.Drawing.Point(130, 123);
            this.textEdit_DisplayName.Name = "textEdit_DisplayName";
            this.textEdit_DisplayName.Size = new System.Drawing.Size(377, 20);
            this.textEdit_DisplayName.TabIndex = 2;
            // 
            // CUTCopyFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(520, 213);
            this.Controls.Add(this.textEdit_DisplayName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboBox_SubBlock);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.buttonEditUserCtrl_Block);
            this.Controls.Add(this.labelControl1);
            this.Name = "CUTCopyFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Block, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.comboBox_SubBlock, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textEdit_DisplayName, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DisplayName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Block;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ComboBox comboBox_SubBlock;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_DisplayName;
    }
}
