namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class AppendixDetailFrm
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
            this.buttonEditUserCtrl_Tape = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(460, 50);
            this.detailInfrmUserCtrl2.TabIndex = 2;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(211, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(292, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(373, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 106);
            this.panel1.Size = new System.Drawing.Size(460, 50);
            this.panel1.TabIndex = 1;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(292, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Băng hình";
            // 
            // buttonEditUserCtrl_Tape
            // 
            this.buttonEditUserCtrl_Tape.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl_Tape.Location = new System.Drawing.Point(122, 63);
            this.buttonEditUserCtrl_Tape.Name = "buttonEditUserCtrl_Tape";
            this.buttonEditUserCtrl_Tape.Size = new System.Drawing.Size(314, 22);
            this.buttonEditUserCtrl_Tape.TabIndex = 0;
            this.buttonEditUserCtrl_Tape.EditButtonText = "";
            this.buttonEditUserCtrl_Tape.ListFrm = null;
            this.buttonEditUserCtrl_Tape.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Tape.SelectedID = "";
            // 
            // AppendixDetailFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(460, 156);
            this.Controls.Add(this.buttonEditUserCtrl_Tape);
            this.Controls.Add(this.labelControl1);
            this.Name = "AppendixDetailFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.buttonEditUserCtrl_Tape, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Tape;
    }
}
