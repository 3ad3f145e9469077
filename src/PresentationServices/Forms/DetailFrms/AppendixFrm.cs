using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of an ad appendix (phụ lục quảng cáo): a contract, one of its sections, a
    /// month, and the tapes aired under it that month.
    /// </summary>
    public partial class AppendixFrm : DetailFrm
    {
        /// <summary>
        /// The section picker's list form. ContractSectionListFrm still stands in the project's
        /// Remove list (its detail form needs GRPFrm, which needs BookSchedulerFrm), so it is
        /// looked up by name; once it compiles this can become `new ContractSectionListFrm()`.
        /// </summary>
        private const string ContractSectionListFrmType = "ELVELIA.PresentationServices.Forms.ListFrms.ContractSectionListFrm";

        public AppendixFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIAppendixCtrl();
            _objIdentify = "sMonth";
            BusinessObject = "PLQC";
            Info = "phụ lục";

            buttonEditUserCtrl_Contract.ListFrm = new ContractListFrm();
            buttonEditUserCtrl_ContractSection.ListFrm = CreateListFrm(ContractSectionListFrmType);
            // Without its list form the picker would fail on browse, edit and on leaving typed
            // text, so it only shows the stored section.
            buttonEditUserCtrl_ContractSection.Enabled = buttonEditUserCtrl_ContractSection.ListFrm != null;
            // The section picker lists the sections of the chosen contract.
            buttonEditUserCtrl_Contract.buttonEdit1.TextChanged += new EventHandler(contract_TextChanged);

            dateEdit_Month.Properties.DisplayFormat.FormatString = "MM/yyyy";
            dateEdit_Month.Properties.EditFormat.FormatString = "MM/yyyy";
            dateEdit_Month.Properties.Mask.EditMask = "MM/yyyy";

            listObjectsUserCtrl_AppendixDetail.DetailForm = new AppendixDetailFrm();
            listObjectsUserCtrl_AppendixDetail.ModelType = typeof(AppendixDetailModel);
            listObjectsUserCtrl_AppendixDetail.UICtrl = new UIAppendixDetailListCtrl();

            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        private void contract_TextChanged(object sender, EventArgs e)
        {
            ContractDTO contract = Contract.GetContractByCode(ObjectModel.GetCodeFrom(buttonEditUserCtrl_Contract.EditButtonText));
            buttonEditUserCtrl_ContractSection.ParentID = contract == null ? Guid.Empty : contract.ID;
        }

        protected override void DataToForm()
        {
            AppendixModel appendix = (AppendixModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_Contract.EditButtonText = appendix.ContractCode;
            buttonEditUserCtrl_ContractSection.EditButtonText = appendix.ContractSectionCode;
            dateEdit_Month.DateTime = appendix.Month;

            listObjectsUserCtrl_AppendixDetail.DetailForm.ParentID = ISNew ? Guid.Empty : appendix.ID;
            listObjectsUserCtrl_AppendixDetail.DataSource = ISNew ? new List<AppendixDetailModel>() : appendix.GetAppendixDetails();
            listObjectsUserCtrl_AppendixDetail.Display(this);
        }

        protected override void FormToData()
        {
            AppendixModel appendix = new AppendixModel();
            appendix.ContractCode = buttonEditUserCtrl_Contract.EditButtonText;
            appendix.ContractSectionCode = buttonEditUserCtrl_ContractSection.EditButtonText;
            // An appendix covers a whole month: its first day is stored.
            DateTime month = dateEdit_Month.DateTime;
            appendix.Month = new DateTime(month.Year, month.Month, 1);

            _uIDetailCtrl.ObjModel = appendix;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_Contract, "Hợp đồng", "ContractCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractSection, "Điều khoản", "ContractSectionCode"));
            controls.Add(new MyControl(dateEdit_Month, "Tháng", "Month"));
            return controls;
        }

        /// <summary>
        /// Makes the list form of this name, or null while the program does not contain it.
        /// </summary>
        private static ListObjectsFrm CreateListFrm(string typeName)
        {
            Type type = typeof(ListObjectsFrm).Assembly.GetType(typeName);
            return type == null ? null : (ListObjectsFrm)Activator.CreateInstance(type);
        }

        public override object GetDictionary(string name)
        {
            return null;
        }
    }
}
