/*
 * Moves a pricing rule between six editors and its UI controller. DataToForm copies the
 * controller's RuleModel into the editors, and FormToData builds a new RuleModel from them and
 * hands it back to the controller. There are no child lists and no dictionaries, and the two dates
 * are passed through with their time of day intact.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a conditional pricing rule (điều kiện tính giá): name, group, the
    /// condition text, validity and a note.
    /// </summary>
    public partial class RuleFrm : DetailFrm
    {
        public RuleFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIRuleCtrl();
            // The identifying property is "Name", the same property the first entry of
            // GetControlFields maps to.
            _objIdentify = "Name";

            // Only the form's direct children get the change, enter and leave handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            RuleModel rule = (RuleModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = rule.Name;
            textEdit_Group.Text = rule.Group;
            memoEdit_Conditional.Text = rule.Conditional;
            dateEdit_ValidFrom.DateTime = rule.ValidFrom;
            dateEdit_ValidTo.DateTime = rule.ValidTo;
            memoEdit_Note.Text = rule.Note;
        }

        protected override void FormToData()
        {
            // A new model is built on every call, so properties not set here take the
            // constructor's values.
            RuleModel rule = new RuleModel();
            rule.Name = textEdit_Name.Text;
            rule.Group = textEdit_Group.Text;
            rule.Conditional = memoEdit_Conditional.Text;
            // Unlike the invoice date, the validity dates are not cut to midnight.
            rule.ValidFrom = dateEdit_ValidFrom.DateTime;
            rule.ValidTo = dateEdit_ValidTo.DateTime;
            rule.Note = memoEdit_Note.Text;

            _uIDetailCtrl.ObjModel = rule;
        }

        /// <summary>
        /// Each entry pairs an editor with its Vietnamese label and its RuleModel property.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_Group, "Nhóm", "Group"));
            controls.Add(new MyControl(memoEdit_Conditional, "Điều kiện", "Conditional"));
            controls.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            controls.Add(new MyControl(dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }

        public override object GetDictionary(string name)
        {
            // No editor on this form uses a dictionary, so null is returned for any name.
            return null;
        }
    }
}
