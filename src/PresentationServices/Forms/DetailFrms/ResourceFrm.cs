/*
 * Edits a resource: its code, name and description, plus five access-right check boxes packed into
 * one integer, Type. DataToForm unpacks Type from the controller's model into the check boxes.
 * FormToData builds a new model, rebuilds Type from the ticks and stores the model back on the
 * controller. In the constructor, each direct child control gets TextChanged, Enter and Leave
 * handlers; controls nested inside those children are not reached by the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public partial class ResourceFrm : DetailFrm
    {
        public ResourceFrm()
        {
            this.InitializeComponent();
            this._uIDetailCtrl = new UIResourceCtrl();
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += ChildControlsChanged;
                ctrl.Enter += new System.EventHandler(this.ctrl_Enter);
                ctrl.Leave += new System.EventHandler(this.ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            // Reads the model the UI controller currently holds; the cast throws
            // InvalidCastException if that model is not a ResourceModel.
            ResourceModel res = (ResourceModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = res.Code;
            textEdit_Name.Text = res.Name;
            memoEdit_Description.Text = res.Description;
            // Each right is one bit of Type: create 1, read 2, update 4, delete 8, print 16. For
            // example, Type 19 = 16+2+1 ticks print, read and create.
            checkBox_Create.Checked = (1 & res.Type) == 1;
            checkBox_Read.Checked = (2 & res.Type) == 2;
            checkBox_Update.Checked = (4 & res.Type) == 4;
            checkBox_Delete.Checked = (8 & res.Type) == 8;
            checkBox_Print.Checked = (16 & res.Type) == 16;            
        }

        protected override void FormToData()
        {
            // A new model is built rather than editing the loaded one, so any field not set here
            // keeps its default value.
            ResourceModel res = new ResourceModel();
            res.Code = textEdit_Code.Text;
            res.Name = textEdit_Name.Text;
            res.Description = memoEdit_Description.Text;
            // Adding works as bitwise OR only because each flag is added at most once to a zero
            // start. With read and delete ticked, Type is 2+8 = 10.
            if (checkBox_Create.Checked)
            {
                res.Type += 1;
            }
            if (checkBox_Read.Checked)
            {
                res.Type += 2;
            }
            if (checkBox_Update.Checked)
            {
                res.Type += 4;
            }
            if (checkBox_Delete.Checked)
            {
                res.Type += 8;
            }
            if (checkBox_Print.Checked)
            {
                res.Type += 16;
            }
            // Replaces the controller's model with the one just built.
            _uIDetailCtrl.ObjModel = res;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> result = new List<MyControl>();
            // Each entry pairs an editor with a caption and a field name; the rights check boxes
            // are not listed, so only these three editors are exposed.
            result.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            result.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            result.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return result;
        }

        /// <summary>
        /// No lookup data is supplied for any name.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return null;
        }
    }
}
