using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of an employee (nhân viên): code, name, address, phone and description.
    /// </summary>
    public partial class EmployeeFrm : DetailFrm
    {
        public EmployeeFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIEmployeeCtrl();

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
            EmployeeModel employee = (EmployeeModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = employee.Code;
            textEdit_Name.Text = employee.Name;
            textEdit_Address.Text = employee.Address;
            textEdit_Phone.Text = employee.Phone;
            memoEdit_Description.Text = employee.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update.
            EmployeeModel employee = new EmployeeModel();
            employee.Code = textEdit_Code.Text;
            employee.Name = textEdit_Name.Text;
            employee.Address = textEdit_Address.Text;
            employee.Phone = textEdit_Phone.Text;
            employee.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = employee;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_Address, "Địa chỉ", "Address"));
            controls.Add(new MyControl(textEdit_Phone, "Điện thoại", "Phone"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// An employee has no field with a value list.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return null;
        }
    }
}
