/*
 * Shows a single list control that fills the window and is configured with object list name "Slot"
 * in one-to-many mode, with its detail form, list form, model type and UI control left null.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.Forms.UserControls;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// 子阵列表中槽位编辑
    /// </summary>
    public class SlotOfSubListFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ListObjectsUserCtrl listObjectsUserCtrl1;

        public SlotOfSubListFrm()
         {
            InitializeComponent(); 
       }                   

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is what keeps
            // Dispose from failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listObjectsUserCtrl1 = new ListObjectsUserCtrl();
            this.SuspendLayout();
            // 
            // listObjectsUserCtrl1
            // 
            this.listObjectsUserCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listObjectsUserCtrl1.DetailForm = null;
            this.listObjectsUserCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listObjectsUserCtrl1.ListForm = null;
            this.listObjectsUserCtrl1.Location = new System.Drawing.Point(0, 0);
            this.listObjectsUserCtrl1.Mode = RelationMode.OneToMany;
            this.listObjectsUserCtrl1.ModelType = null;
            this.listObjectsUserCtrl1.Name = "listObjectsUserCtrl1";
            this.listObjectsUserCtrl1.ObjectListName = "Slot";
            this.listObjectsUserCtrl1.Size = new System.Drawing.Size(713, 460);
            this.listObjectsUserCtrl1.TabIndex = 0;
            this.listObjectsUserCtrl1.UICtrl = null;
            // 
            // SlotOfSubListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 460);
            this.Controls.Add(this.listObjectsUserCtrl1);
            this.Name = "SlotOfSubListFrm";
            this.Text = "SlotOfSubListFrm";
            this.ResumeLayout(false);
        }
    }
}
