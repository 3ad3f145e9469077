namespace ELVELIA.PresentationServices.Forms.UserControls
{
    partial class DetailInfrmUserCtrl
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
            this.label_DetailName = new System.Windows.Forms.Label();
            this.label_Description = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_DetailName
            // 
            this.label_DetailName.AutoSize = true;
            this.label_DetailName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label_DetailName.ForeColor = System.Drawing.Color.SteelBlue;
            this.label_DetailName.Location = new System.Drawing.Point(10, 6);
            this.label_DetailName.Name = "label_DetailName";
            this.label_DetailName.Size = new System.Drawing.Size(0, 19);
            this.label_DetailName.TabIndex = 0;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.ForeColor = System.Drawing.Color.DimGray;
            this.label_Description.Location = new System.Drawing.Point(12, 30);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(0, 13);
            this.label_Description.TabIndex = 1;
            // 
            // DetailInfrmUserCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label_DetailName);
            this.Controls.Add(this.label_Description);
            this.Name = "DetailInfrmUserCtrl";
            this.Size = new System.Drawing.Size(493, 50);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_DetailName;
        private System.Windows.Forms.Label label_Description;
    }
}
