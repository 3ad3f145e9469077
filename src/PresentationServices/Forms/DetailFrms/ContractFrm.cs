using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a contract (hợp đồng): number, customer, contract type, managing employee,
    /// sponsored block, dates, sign source, status, and the list of its sections (điều khoản).
    /// A new section starts from the default section of the contract's type.
    /// </summary>
    public partial class ContractFrm : DetailFrm
    {
        /// <summary>
        /// The sections' detail form. ContractSectionFrm still stands in the project's Remove list
        /// (it needs GRPFrm, which needs BookSchedulerFrm), so it is looked up by name; once it
        /// compiles this can become `new ContractSectionFrm()`.
        /// </summary>
        private const string ContractSectionFrmType = "ELVELIA.PresentationServices.Forms.DetailFrms.ContractSectionFrm";

        public ContractFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIContractCtrl();

            buttonEditUserCtrl_Customer.ListFrm = new CustomerListFrm();
            buttonEditUserCtrl_ContractType.ListFrm = new ContractTypeListFrm();
            buttonEditUserCtrl_Employee.ListFrm = new EmployeeListFrm();
            buttonEditUserCtrl_Block.ListFrm = new BlockListFrm();

            listObjectsUserCtrl_ContractSection.DetailForm = CreateDetailFrm(ContractSectionFrmType);
            listObjectsUserCtrl_ContractSection.ModelType = typeof(ContractSectionModel);
            listObjectsUserCtrl_ContractSection.UICtrl = new UIContractSectionListCtrl();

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
            ContractModel contract = (ContractModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = contract.Code;
            // The value lists are bound before Text is set, so the stored values can match one of
            // their items.
            comboBox_Status.DataSource = ContractModel.GetStatusDictionary();
            comboBox_Status.Text = contract.Status;
            comboBox_SignSource.DataSource = ContractModel.GetSigSourceDictionary();
            comboBox_SignSource.Text = contract.SignSource;
            buttonEditUserCtrl_Customer.EditButtonText = contract.CustomerCode;
            buttonEditUserCtrl_ContractType.EditButtonText = contract.ContractTypeCode;
            buttonEditUserCtrl_Employee.EditButtonText = contract.EmployeeCode;
            buttonEditUserCtrl_Block.EditButtonText = contract.BlockCode;
            dateEdit_SignDate.DateTime = contract.SignDate;
            dateEdit_ValidFrom.DateTime = contract.ValidFrom;
            dateEdit_ValidTo.DateTime = contract.ValidTo;
            textEdit_Content.Text = contract.Content;
            memoEdit_Description.Text = contract.Description;

            // The sections of a saved contract; a new contract has none until it is saved.
            DetailFrm sectionFrm = listObjectsUserCtrl_ContractSection.DetailForm;
            if (sectionFrm != null)
            {
                sectionFrm.ParentID = ISNew ? Guid.Empty : contract.ID;
                sectionFrm.DefaultValueID = contract.ContractSectionID;
            }
            listObjectsUserCtrl_ContractSection.DataSource = ISNew ? new List<ContractSectionModel>() : contract.GetContractSections();
            listObjectsUserCtrl_ContractSection.Display(this);
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; UIDetailCtrl.Save puts the loaded
            // object's ID back on it when updating.
            ContractModel contract = new ContractModel();
            contract.Code = textEdit_Code.Text;
            contract.Name = textEdit_Code.Text;
            contract.Status = comboBox_Status.Text;
            contract.SignSource = comboBox_SignSource.Text;
            contract.CustomerCode = buttonEditUserCtrl_Customer.EditButtonText;
            contract.ContractTypeCode = buttonEditUserCtrl_ContractType.EditButtonText;
            contract.EmployeeCode = buttonEditUserCtrl_Employee.EditButtonText;
            contract.BlockCode = buttonEditUserCtrl_Block.EditButtonText;
            contract.SignDate = dateEdit_SignDate.DateTime;
            contract.ValidFrom = dateEdit_ValidFrom.DateTime;
            contract.ValidTo = dateEdit_ValidTo.DateTime;
            contract.Content = textEdit_Content.Text;
            contract.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = contract;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Số HĐ", "Code"));
            controls.Add(new MyControl(buttonEditUserCtrl_Customer, "Khách hàng", "CustomerCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractType, "Loại hợp đồng", "ContractTypeCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_Employee, "NV quản lý", "EmployeeCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_Block, "Block tài trợ", "BlockCode"));
            controls.Add(new MyControl(dateEdit_SignDate, "Ngày ký", "SignDate"));
            controls.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            controls.Add(new MyControl(dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            controls.Add(new MyControl(comboBox_SignSource, "Đơn vị ký", "SignSource"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(textEdit_Content, "Nội dung", "Content"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// Makes the detail form of this name, or null while the program does not contain it.
        /// </summary>
        private static DetailFrm CreateDetailFrm(string typeName)
        {
            Type type = typeof(DetailFrm).Assembly.GetType(typeName);
            return type == null ? null : (DetailFrm)Activator.CreateInstance(type);
        }

        /// <summary>
        /// Names other than "Status" and "SignSource" return null.
        /// </summary>
        public override object GetDictionary(string name)
        {
            switch (name)
            {
                case "Status":
                    return ContractModel.GetStatusDictionary();
                case "SignSource":
                    return ContractModel.GetSigSourceDictionary();
            }
            return null;
        }
    }
}
