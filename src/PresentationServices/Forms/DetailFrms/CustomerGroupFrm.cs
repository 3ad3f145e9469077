using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a customer group (nhóm khách hàng): code, name, status and description.
    /// </summary>
    public partial class CustomerGroupFrm : DetailFrm
    {
        public CustomerGroupFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UICustomerGroupCtrl();

            // Only direct children of the form are hooked; the buttons inside panel1 raise no
            // change or focus events here.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new System.EventHandler(ChildControlsChanged);
                ctrl.Enter += new System.EventHandler(ctrl_Enter);
                ctrl.Leave += new System.EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            CustomerGroupModel customerGroup = _uIDetailCtrl.ObjModel as CustomerGroupModel;
            textEdit_Code.Text = customerGroup.Code;
            textEdit_Name.Text = customerGroup.Name;

            // The status list is bound before Text is set, so the stored status can match one of
            // its items.
            comboBox_Status.DataSource = CustomerGroupModel.GetStatusDic();
            comboBox_Status.Text = customerGroup.Status;

            memoEdit_Description.Text = customerGroup.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update.
            CustomerGroupModel customerGroup = new CustomerGroupModel();
            customerGroup.Code = textEdit_Code.Text;
            customerGroup.Name = textEdit_Name.Text;
            customerGroup.Status = comboBox_Status.Text;
            customerGroup.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = customerGroup;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Status, "Tình trạng", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// Status is the only field with a value list.
        /// </summary>
        public override object GetDictionary(string name)
        {
            if (name == "Status")
            {
                return CustomerGroupModel.GetStatusDic();
            }
            return null;
        }
    }
}
