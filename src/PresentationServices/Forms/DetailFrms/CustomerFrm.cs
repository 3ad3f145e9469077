/*
 * Moves one customer record between the editors of this detail window and the CustomerModel held
 * by a UICustomerCtrl controller. DataToForm reads the controller's ObjModel into the editors, and
 * FormToData builds a new model from them and stores it back in ObjModel, so the controller is the
 * only state the two share. GetControlFields pairs each editor with a caption and a model property
 * name, and GetDictionary supplies the value lists for the two combo-box fields.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a customer (khách hàng). The customer group ("Khách hàng cha") is picked
    /// from CustomerGroupListFrm and held as "[Code] Name", as CustomerModel.CustomerGroupCode
    /// expects.
    /// </summary>
    public partial class CustomerFrm : DetailFrm
    {
        public CustomerFrm()
        {
            // This must run first, because the loop below walks this.Controls, which holds no
            // child controls until the designer code has added them.
            InitializeComponent();

            // This controller owns the ObjModel that DataToForm reads and FormToData replaces.
            _uIDetailCtrl = new UICustomerCtrl();

            buttonEditUserCtrl_CustomerGroup.ListFrm = new CustomerGroupListFrm();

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
            // ObjModel must hold a CustomerModel; any other type makes this cast throw
            // InvalidCastException.
            CustomerModel customer = (CustomerModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = customer.Code;
            textEdit_Name.Text = customer.Name;
            textEdit_PrintedName.Text = customer.PrintedName;

            // The value lists are bound before Text is set, so the stored kind and status can
            // match one of their items.
            comboBox_Kind.DataSource = CustomerModel.GetKindsDictionary();
            comboBox_Kind.Text = customer.Kind;
            comboBox_Status.DataSource = CustomerModel.GetStatusDictionary();
            comboBox_Status.Text = customer.Status;

            // The group is copied as the plain "[Code] Name" string, and FormToData reads the same
            // property back, so an untouched group survives a save unchanged.
            buttonEditUserCtrl_CustomerGroup.EditButtonText = customer.CustomerGroupCode;
            textEdit_ERPCode.Text = customer.ERPCode;
            textEdit_Address.Text = customer.Address;
            textEdit_Phone.Text = customer.Phone;
            textEdit_Fax.Text = customer.Fax;
            textEdit_TaxCode.Text = customer.TaxCode;
            textEdit_Represent.Text = customer.Represent;
            textEdit_Position.Text = customer.Position;
            memoEdit_Description.Text = customer.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update.
            CustomerModel customer = new CustomerModel();
            customer.Code = textEdit_Code.Text;
            customer.Name = textEdit_Name.Text;
            customer.PrintedName = textEdit_PrintedName.Text;
            // Kind and Status are stored as the combo boxes' text, the same form DataToForm writes
            // into them through Text.
            customer.Kind = comboBox_Kind.Text;
            customer.Status = comboBox_Status.Text;
            customer.CustomerGroupCode = buttonEditUserCtrl_CustomerGroup.EditButtonText;
            customer.ERPCode = textEdit_ERPCode.Text;
            customer.Address = textEdit_Address.Text;
            customer.Phone = textEdit_Phone.Text;
            customer.Fax = textEdit_Fax.Text;
            customer.TaxCode = textEdit_TaxCode.Text;
            customer.Represent = textEdit_Represent.Text;
            customer.Position = textEdit_Position.Text;
            customer.Description = memoEdit_Description.Text;

            // Any CustomerModel property not assigned above keeps its default value in the model
            // handed to the controller.
            _uIDetailCtrl.ObjModel = customer;
        }

        /// <summary>
        /// Each entry holds an editor, its Vietnamese caption and the name of the CustomerModel
        /// property that FormToData fills from that editor, listed in the order the fields appear
        /// on the window.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_PrintedName, "Tên khi in", "PrintedName"));
            controls.Add(new MyControl(comboBox_Kind, "Loại KH", "Kind"));
            controls.Add(new MyControl(comboBox_Status, "Tình trạng", "Status"));
            controls.Add(new MyControl(buttonEditUserCtrl_CustomerGroup, "Khách hàng cha", "CustomerGroupCode"));
            controls.Add(new MyControl(textEdit_ERPCode, "ERP", "ERPCode"));
            controls.Add(new MyControl(textEdit_Address, "Địa chỉ", "Address"));
            controls.Add(new MyControl(textEdit_Phone, "Điện thoại", "Phone"));
            controls.Add(new MyControl(textEdit_Fax, "Fax", "Fax"));
            controls.Add(new MyControl(textEdit_TaxCode, "Mã số thuế", "TaxCode"));
            controls.Add(new MyControl(textEdit_Represent, "Đại diện", "Represent"));
            controls.Add(new MyControl(textEdit_Position, "Chức vụ", "Position"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// Only "Status" and "Kind" have value lists, one for each combo-box field in
        /// GetControlFields; any other name, null included, falls through the switch and gets null.
        /// </summary>
        public override object GetDictionary(string name)
        {
            switch (name)
            {
                case "Status":
                    return CustomerModel.GetStatusDictionary();
                case "Kind":
                    return CustomerModel.GetKindsDictionary();
            }
            return null;
        }
    }
}
