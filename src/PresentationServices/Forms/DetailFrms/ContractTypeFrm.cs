using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a contract type: code, name, the contract section that new contracts of
    /// this type start from, and a description.
    /// </summary>
    public partial class ContractTypeFrm : DetailFrm
    {
        /// <summary>
        /// The section picker's list form. ContractSectionListFrm still stands in the project's
        /// Remove list (it needs UIContractSectionListCtrl), so it is looked up by name; once it
        /// compiles this can become `new ContractSectionListFrm()`.
        /// </summary>
        private const string ContractSectionListFrmType = "ELVELIA.PresentationServices.Forms.ListFrms.ContractSectionListFrm";

        public ContractTypeFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIContractTypeCtrl();

            buttonEditUserCtrl_ContractSection.ListFrm = CreateListFrm(ContractSectionListFrmType);
            // Without its list form the picker would fail on browse, edit and on leaving typed
            // text, so it only shows the stored section.
            buttonEditUserCtrl_ContractSection.Enabled = buttonEditUserCtrl_ContractSection.ListFrm != null;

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
            ContractTypeModel contractType = (ContractTypeModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = contractType.Code;
            textEdit_Name.Text = contractType.Name;
            buttonEditUserCtrl_ContractSection.EditButtonText = contractType.ContractSectionCode;
            memoEdit_Description.Text = contractType.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; UIDetailCtrl.Save puts the loaded
            // object's ID back on it when updating.
            ContractTypeModel contractType = new ContractTypeModel();
            contractType.Code = textEdit_Code.Text;
            contractType.Name = textEdit_Name.Text;
            contractType.ContractSectionCode = buttonEditUserCtrl_ContractSection.EditButtonText;
            contractType.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = contractType;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractSection, "Điều khoản mặc định", "ContractSectionCode"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// A contract type has no value lists.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return null;
        }

        /// <summary>
        /// Makes the list form of this name, or null while the program does not contain it.
        /// </summary>
        private static ListObjectsFrm CreateListFrm(string typeName)
        {
            Type type = typeof(ListObjectsFrm).Assembly.GetType(typeName);
            return type == null ? null : (ListObjectsFrm)Activator.CreateInstance(type);
        }
    }
}
