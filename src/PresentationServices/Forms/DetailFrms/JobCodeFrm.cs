/*
 * Detail form for a job code, with code, name and description editors. UIJobCodeCtrl holds the
 * JobCodeModel: DataToForm copies it into the editors, and FormToData rebuilds it from them.
 * GetControlFields pairs each editor with its Vietnamese label and the model property it maps to.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public class JobCodeFrm : DetailFrm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit textEdit_Code;
        private TextEdit textEdit_Name;
        private MemoEdit memoEdit_Description;

        /// <summary>
        /// Releases the components container when disposing, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // detailInfrmUserCtrl2
            //
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(437, 50);
            this.detailInfrmUserCtrl2.TabIndex = 4;
            //
            // panel1
            //
            this.panel1.Location = new System.Drawing.Point(0, 263);
            this.panel1.Size = new System.Drawing.Size(435, 50);
            this.panel1.TabIndex = 3;
            this.button_Add.FlatAppearance.MouseDownBackColor = Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(185, 6);
            this.button_Save.Location = new System.Drawing.Point(266, 6);
            this.button_Close.Location = new System.Drawing.Point(347, 6);
            this.button_Search.Location = new System.Drawing.Point(266, 6);
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(13, 109);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(18, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tên";
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(13, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(14, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Mã";
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(13, 147);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Mô tả";
            //
            // textEdit_Code
            //
            this.textEdit_Code.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.textEdit_Code.Location = new System.Drawing.Point(71, 68);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(351, 20);
            this.textEdit_Code.TabIndex = 0;
            //
            // textEdit_Name
            //
            this.textEdit_Name.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.textEdit_Name.Location = new System.Drawing.Point(71, 106);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(351, 20);
            this.textEdit_Name.TabIndex = 1;
            //
            // memoEdit_Description
            //
            this.memoEdit_Description.Anchor = ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.memoEdit_Description.Location = new System.Drawing.Point(71, 144);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(351, 96);
            this.memoEdit_Description.TabIndex = 2;
            //
            // JobCodeFrm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(435, 313);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Name = "JobCodeFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public JobCodeFrm()
        {
            this.InitializeComponent();
            this._uIDetailCtrl = new UIJobCodeCtrl();
            // Each top-level control, labels included, gets change, enter and leave handlers from
            // the base form. Controls nested inside panel1 are not walked here.
            foreach (Control c in this.Controls)
            {
                c.TextChanged += ChildControlsChanged;
                c.Enter += ctrl_Enter;
                c.Leave += ctrl_Leave;
            }
        }

        protected override void DataToForm()
        {
            // Expects ObjModel to already hold a JobCodeModel; unlike CutTimeSlotFrm, no empty
            // model is substituted.
            JobCodeModel model = (JobCodeModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // A new model is built on each call, so only Code, Name and Description are set on it.
            JobCodeModel model = new JobCodeModel();
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.Description = memoEdit_Description.Text;
            _uIDetailCtrl.ObjModel = model;
        }

        public override System.Collections.Generic.IList<MyControl> GetControlFields()
        {
            IList<MyControl> myList = new List<MyControl>();
            // Each entry links an editor, its on-screen label text and the JobCodeModel property
            // it maps to.
            myList.Add(new MyControl(this.textEdit_Code, "Mã", "Code"));
            myList.Add(new MyControl(this.textEdit_Name, "Tên", "Name"));
            myList.Add(new MyControl(this.memoEdit_Description, "Mô tả", "Description"));
            return myList;
        }

        public override object GetDictionary(string name)
        {
            throw new System.NotImplementedException();
        }
    }
}
