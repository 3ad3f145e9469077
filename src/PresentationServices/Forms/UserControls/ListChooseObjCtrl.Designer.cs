namespace ELVELIA.PresentationServices.Forms.UserControls
{
    partial class ListChooseObjCtrl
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
            this.buttonEditUserCtrl1 = new ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.listBox_Items = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // buttonEditUserCtrl1
            // 
            this.buttonEditUserCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditUserCtrl1.EditButtonText = "";
            this.buttonEditUserCtrl1.Location = new System.Drawing.Point(0, 1);
            this.buttonEditUserCtrl1.Name = "buttonEditUserCtrl1";
            this.buttonEditUserCtrl1.ParentID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl1.Size = new System.Drawing.Size(158, 22);
            this.buttonEditUserCtrl1.TabIndex = 0;
            // 
            // button_Add
            // 
            this.button_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Add.Location = new System.Drawing.Point(161, 0);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(44, 23);
            this.button_Add.TabIndex = 1;
            this.button_Add.Text = "Thêm";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Remove.Location = new System.Drawing.Point(206, 0);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(44, 23);
            this.button_Remove.TabIndex = 2;
            this.button_Remove.Text = "Bỏ";
            this.button_Remove.UseVisualStyleBackColor = true;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // listBox_Items
            // 
            this.listBox_Items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_Items.FormattingEnabled = true;
            this.listBox_Items.IntegralHeight = false;
            this.listBox_Items.Location = new System.Drawing.Point(0, 27);
            this.listBox_Items.Name = "listBox_Items";
            this.listBox_Items.Size = new System.Drawing.Size(250, 82);
            this.listBox_Items.TabIndex = 3;
            this.listBox_Items.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_Items_KeyDown);
            // 
            // ListChooseObjCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBox_Items);
            this.Controls.Add(this.button_Remove);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.buttonEditUserCtrl1);
            this.Name = "ListChooseObjCtrl";
            this.Size = new System.Drawing.Size(250, 109);
            this.ResumeLayout(false);

        }

        #endregion

        public ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl1;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.ListBox listBox_Items;
    }
}
