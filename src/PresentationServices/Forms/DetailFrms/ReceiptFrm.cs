/*
 * Moves an invoice between the form's editors and its UI controller, and shows the invoice's lines
 * and payments in two child lists. DataToForm fills the contract list, copies the controller's
 * ReceiptModel into the editors, and then binds both child lists through ShowChildren. FormToData
 * does the reverse: it builds a fresh ReceiptModel from the editors and hands it to the
 * controller. SaveData notes whether the record was new before calling the base save. If the save
 * succeeds, it passes the saved contract ID to the line form and, after a first save, binds the
 * child lists again so lines and payments can be added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of an invoice (hóa đơn): number, sub-code, contract, date, amounts, payment
    /// type and note, plus its lines against the contract's payment terms and the payments made
    /// against it (both added once the invoice is saved).
    /// </summary>
    public partial class ReceiptFrm : DetailFrm
    {
        public ReceiptFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIReceiptCtrl();
            // The combo and GetDictionary both take their payment types from
            // ReceiptModel.GetPaymentTypeDic.
            comboBox_PaymentType.DataSource = ReceiptModel.GetPaymentTypeDic();

            // Each child list needs its popup detail form, the model type of its rows and its list
            // controller before Display is called in ShowChildren.
            listObjectsUserCtrl_Details.DetailForm = new ReceiptDetailFrm();
            listObjectsUserCtrl_Details.ModelType = typeof(ReceiptDetailModel);
            listObjectsUserCtrl_Details.UICtrl = new UIReceiptDetailListCtrl();

            listObjectsUserCtrl_Paids.DetailForm = new PaidForReceiptFrm();
            listObjectsUserCtrl_Paids.ModelType = typeof(PaidForReceiptModel);
            listObjectsUserCtrl_Paids.UICtrl = new UIPaidForReceiptListCtrl();

            // Only the form's direct children are wired here; an editor placed inside another
            // container gets none of these handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            ReceiptModel receipt = (ReceiptModel)_uIDetailCtrl.ObjModel;
            // The contract items are loaded before the contract text is set, so the invoice's own
            // code is already in the list.
            FillContracts(receipt.ContractCode);
            textEdit_Code.Text = receipt.Code;
            textEdit_SubCode.Text = receipt.SubCode;
            comboBox_Contract.Text = receipt.ContractCode;
            dateEdit_Date.DateTime = receipt.Date;
            spinEdit_Amount.Value = receipt.Amount;
            spinEdit_ForBook.Value = receipt.ForBook;
            spinEdit_ForPriority.Value = receipt.ForPriority;
            comboBox_PaymentType.Text = receipt.PaymentType;
            memoEdit_Description.Text = receipt.Description;

            // The lines pick their payment term among the terms of the invoice's contract.
            ((ReceiptDetailFrm)listObjectsUserCtrl_Details.DetailForm).ContractID = receipt.ContractID;
            // ContractID is set on the line form just above, before the lists are shown, so a line
            // opened from the list sees the right contract.
            ShowChildren(receipt);
        }

        protected override void FormToData()
        {
            // Only the fields set below come from the editors; any other property of the new model
            // keeps whatever its constructor gives.
            ReceiptModel receipt = new ReceiptModel();
            receipt.Code = textEdit_Code.Text;
            receipt.SubCode = textEdit_SubCode.Text;
            receipt.ContractCode = comboBox_Contract.Text;
            // The time of day is dropped, so 14:30 on a given day is stored as midnight of that
            // day.
            receipt.Date = dateEdit_Date.DateTime.Date;
            receipt.Amount = spinEdit_Amount.Value;
            receipt.ForBook = spinEdit_ForBook.Value;
            receipt.ForPriority = spinEdit_ForPriority.Value;
            // An empty payment type leaves the model's own value in place instead of writing an
            // empty string.
            if (!string.IsNullOrEmpty(comboBox_PaymentType.Text))
            {
                receipt.PaymentType = comboBox_PaymentType.Text;
            }
            receipt.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = receipt;
        }

        /// <summary>
        /// After the first save of a new invoice its lines and payments can be added.
        /// </summary>
        protected override bool SaveData()
        {
            // ISNew is read before the base save so the first-save case can still be told apart
            // afterwards.
            bool wasNew = ISNew;
            if (!base.SaveData())
            {
                return false;
            }
            // The model is read back from the controller after the save, so the ContractID passed
            // on is the one the controller holds at that point.
            ReceiptModel receipt = (ReceiptModel)_uIDetailCtrl.ObjModel;
            ((ReceiptDetailFrm)listObjectsUserCtrl_Details.DetailForm).ContractID = receipt.ContractID;
            if (wasNew)
            {
                ShowChildren(receipt);
            }
            return true;
        }

        /// <summary>
        /// Each entry pairs an editor with its Vietnamese label and the model property it maps to.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Số hóa đơn", "Code"));
            controls.Add(new MyControl(textEdit_SubCode, "Mã phụ", "SubCode"));
            controls.Add(new MyControl(comboBox_Contract, "Hợp đồng", "ContractCode"));
            controls.Add(new MyControl(dateEdit_Date, "Ngày hóa đơn", "Date"));
            controls.Add(new MyControl(spinEdit_Amount, "Số tiền", "Amount"));
            controls.Add(new MyControl(spinEdit_ForBook, "Giá trị book", "ForBook"));
            controls.Add(new MyControl(spinEdit_ForPriority, "Giá trị ưu tiên", "ForPriority"));
            controls.Add(new MyControl(comboBox_PaymentType, "Hình thức thanh toán", "PaymentType"));
            controls.Add(new MyControl(memoEdit_Description, "Ghi chú", "Description"));
            return controls;
        }

        /// <summary>
        /// The name is ignored and the payment type dictionary is returned for any name.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return ReceiptModel.GetPaymentTypeDic();
        }

        /// <summary>
        /// The contracts as "[Code] Name"; the invoice's own contract stays in the list even
        /// when it could not be read.
        /// </summary>
        private void FillContracts(string current)
        {
            // The list is cleared first so that repeated loads do not stack duplicate items.
            comboBox_Contract.Items.Clear();
            foreach (ObjectDTO dto in Contract.GetContractList())
            {
                ContractDTO contract = (ContractDTO)dto;
                comboBox_Contract.Items.Add(ObjectModel.ToCode(contract.Code, contract.Name));
            }
            // For example, if current is "[C01] X" and no contract produced that text, it is
            // appended once, so setting the combo's text later still matches an item.
            if (!string.IsNullOrEmpty(current) && !comboBox_Contract.Items.Contains(current))
            {
                comboBox_Contract.Items.Add(current);
            }
        }

        private void ShowChildren(ReceiptModel receipt)
        {
            // While the record is new, the child forms get Guid.Empty as their parent and the
            // lists are bound to empty collections instead of being queried.
            Guid parentID = ISNew ? Guid.Empty : receipt.ID;

            listObjectsUserCtrl_Details.DetailForm.ParentID = parentID;
            listObjectsUserCtrl_Details.DataSource = ISNew ? new List<ReceiptDetailModel>() : receipt.GetDetails();
            listObjectsUserCtrl_Details.Display(this);

            listObjectsUserCtrl_Paids.DetailForm.ParentID = parentID;
            listObjectsUserCtrl_Paids.DataSource = ISNew ? new List<PaidForReceiptModel>() : receipt.GetPaids();
            listObjectsUserCtrl_Paids.Display(this);
        }
    }
}
