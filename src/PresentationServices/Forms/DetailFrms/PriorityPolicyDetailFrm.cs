/*
 * Edits one line of a priority price policy, with a code, name and description. The constructor
 * selects the UIPriorityPolicyDetailCtrl controller and the texts the base form uses. DataToForm
 * fills the editors from the controller's model, and FormToData replaces that model with one built
 * from the editors and tied to ParentID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// One line of a priority price policy, opened from the line list of PriorityPolicyFrm; the
    /// line belongs to the policy in ParentID.
    /// </summary>
    public partial class PriorityPolicyDetailFrm : DetailFrm
    {
        public PriorityPolicyDetailFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIPriorityPolicyDetailCtrl();
            BusinessObject = "PriorityPolicy";
            Info = "chi tiết giá ưu tiên";

            // Text changes and focus moves on each direct child reach the base form's handlers;
            // nested controls are not hooked.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            PriorityPolicyDetailModel line = (PriorityPolicyDetailModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = line.Code;
            textEdit_Name.Text = line.Name;
            memoEdit_Description.Text = line.Description;
        }

        protected override void FormToData()
        {
            // A new model is built on every call rather than edited in place, so any property not
            // set below keeps whatever a new PriorityPolicyDetailModel holds.
            PriorityPolicyDetailModel line = new PriorityPolicyDetailModel();
            line.Code = textEdit_Code.Text;
            line.Name = textEdit_Name.Text;
            line.Description = memoEdit_Description.Text;
            // The line always belongs to the policy the list was opened for.
            line.PriorityPolicyID = ParentID;

            _uIDetailCtrl.ObjModel = line;
        }

        /// <summary>
        /// Lists the three editors with their captions and model property names, in the order Code,
        /// Name, Description.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }
    }
}
