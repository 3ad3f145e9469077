using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a priority price policy (giá ưu tiên): code, name, status, description and
    /// the policy's lines, which are added once the policy is saved.
    /// </summary>
    public partial class PriorityPolicyFrm : DetailFrm
    {
        public PriorityPolicyFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIPriorityPolicyCtrl();
            comboBox_Status.DataSource = PriorityPolicyModel.GetStatusDictionary();

            listObjectsUserCtrl_Details.DetailForm = new PriorityPolicyDetailFrm();
            listObjectsUserCtrl_Details.ModelType = typeof(PriorityPolicyDetailModel);
            listObjectsUserCtrl_Details.UICtrl = new UIPriorityPolicyDetailListCtrl();

            // Only direct children of the form are hooked; the buttons inside panel1 raise no
            // change or focus events here.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            PriorityPolicyModel policy = (PriorityPolicyModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = policy.Code;
            textEdit_Name.Text = policy.Name;
            comboBox_Status.Text = policy.Status;
            memoEdit_Description.Text = policy.Description;

            // The lines are read through the list's own controller; a new policy has none yet and
            // the list asks to save the policy first.
            listObjectsUserCtrl_Details.DetailForm.ParentID = ISNew ? Guid.Empty : policy.ID;
            listObjectsUserCtrl_Details.DataSource = new List<PriorityPolicyDetailModel>();
            listObjectsUserCtrl_Details.Display(this);
            if (!ISNew)
            {
                listObjectsUserCtrl_Details.RefreshGrid();
            }
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; UIDetailCtrl.Save puts the loaded
            // object's ID back on it when updating.
            PriorityPolicyModel policy = new PriorityPolicyModel();
            policy.Code = textEdit_Code.Text;
            policy.Name = textEdit_Name.Text;
            policy.Status = comboBox_Status.Text;
            policy.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = policy;
        }

        /// <summary>
        /// After the first save of a new policy its lines can be added.
        /// </summary>
        protected override bool SaveData()
        {
            bool wasNew = ISNew;
            if (!base.SaveData())
            {
                return false;
            }
            if (wasNew)
            {
                listObjectsUserCtrl_Details.DetailForm.ParentID = ObjID;
                listObjectsUserCtrl_Details.Display(this);
            }
            return true;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        public override object GetDictionary(string name)
        {
            return PriorityPolicyModel.GetStatusDictionary();
        }
    }
}
