namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class DetailFrm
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
            this.detailInfrmUserCtrl2 = new ELVELIA.PresentationServices.Forms.UserControls.DetailInfrmUserCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailInfrmUserCtrl2.Location = new System.Drawing.Point(0, 0);
            this.detailInfrmUserCtrl2.Name = "detailInfrmUserCtrl2";
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(493, 50);
            this.detailInfrmUserCtrl2.TabIndex = 5;
            this.detailInfrmUserCtrl2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Add);
            this.panel1.Controls.Add(this.button_Save);
            this.panel1.Controls.Add(this.button_Search);
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 284);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(493, 50);
            this.panel1.TabIndex = 4;
            // 
            // button_Add
            // 
            this.button_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Add.Location = new System.Drawing.Point(243, 6);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(75, 32);
            this.button_Add.TabIndex = 0;
            this.button_Add.Text = "Thêm";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Save
            // 
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Location = new System.Drawing.Point(324, 6);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 32);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "Lưu";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Search
            // 
            this.button_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Search.Location = new System.Drawing.Point(324, 6);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 32);
            this.button_Search.TabIndex = 3;
            this.button_Search.Text = "Tìm kiếm";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Visible = false;
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Close.Location = new System.Drawing.Point(405, 6);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 32);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "Đóng";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // DetailFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(493, 334);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.detailInfrmUserCtrl2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetailFrm_FormClosing);
            this.Load += new System.EventHandler(this.DetailFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected ELVELIA.PresentationServices.Forms.UserControls.DetailInfrmUserCtrl detailInfrmUserCtrl2;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Button button_Add;
        protected System.Windows.Forms.Button button_Save;
        protected System.Windows.Forms.Button button_Search;
        protected System.Windows.Forms.Button button_Close;
    }
}
