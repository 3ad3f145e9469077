/*
 * Edits one contract section in a tabbed detail form: the main terms, the GRP settings, and child
 * lists of GRP rows, payment terms and section prices. The base DetailFrm drives the cycle through
 * the overrides here. PopulateContent can prefill a new record from a default section. DataToForm
 * copies the controller's ObjModel into the controls. FormToData builds a fresh model from the
 * controls and puts it back into the same controller. LoadGRPFrm binds the three child lists to
 * the section's ID. The copy button writes cloned price rows straight through the business layer,
 * without going through the form's save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public partial class ContractSectionFrm : DetailFrm
    {
        public ContractSectionFrm()
        {
            InitializeComponent();
            // The controller is created after InitializeComponent and is the single holder of the
            // model that DataToForm reads and FormToData replaces.
            this._uIDetailCtrl = new ELVELIA.PresentationServices.UIController.UIContractSectionCtrl();
            // The contract type picker gets its list form here; the browse-mode constructor never
            // sets it and hides the picker instead.
            this.buttonEditUserCtrl_ContractType.ListFrm = new ELVELIA.PresentationServices.Forms.ListFrms.ContractTypeListFrm();
            this.listObjectsUserCtrl1.DetailForm = new ELVELIA.PresentationServices.Forms.DetailFrms.GRPFrm();
            this.BusinessObject = "ContractSection";
            this.Info = "điều khoản hợp đồng";
            // Must run after InitializeComponent, because it walks the control collections that
            // InitializeComponent fills; called earlier, it would find them empty and hook
            // nothing.
            this.ChildControlTextChanged();
            // Each child list gets its row model type and its list controller here. The
            // payment-term and section-price detail forms are not set here; LoadGRPFrm creates
            // them the first time it runs.
            this.listObjectsUserCtrl1.ModelType = typeof(ELVELIA.PresentationServices.ViewObjects.GRPModel);
            this.listObjectsUserCtrl1.UICtrl = new ELVELIA.PresentationServices.UIController.UIGRPListCtrl();
            this.listObjectsUserCtrl2.ModelType = typeof(ELVELIA.PresentationServices.ViewObjects.PaymentTermModel);
            this.listObjectsUserCtrl2.UICtrl = new UIController.UIPaymentTermListCtrl();
            this.listObjectsUserCtrl_SectionPrice.ModelType = typeof(ELVELIA.PresentationServices.ViewObjects.SectionPriceModel);
            this.listObjectsUserCtrl_SectionPrice.UICtrl = new ELVELIA.PresentationServices.UIController.UISectionPriceListCtrl();
        }

        private void textEdit_MaxBookSpot_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Hooks TextChanged on the form's direct children, and TextChanged, Enter and Leave on the
        /// controls of the first two tab pages. Controls on the payment-term and price pages are
        /// not hooked. Each call adds the handlers again, so calling it twice would fire each
        /// handler twice.
        /// </summary>
        private void ChildControlTextChanged()
        {
            foreach (Control ctrl in this.Controls)
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
            foreach (Control ctrl in this.xtraTabPage1.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
            foreach (Control ctrl in this.xtraTabPage2.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        /// <summary>
        /// The flag's value is not read. This constructor hides the contract type picker, which
        /// makes FormToData store Type 0, and it gives the child lists no model type or list
        /// controller.
        /// </summary>
        public ContractSectionFrm(bool browseMode)
        {
            InitializeComponent();
            this._uIDetailCtrl = new ELVELIA.PresentationServices.UIController.UIContractSectionCtrl();
            this.buttonEditUserCtrl_ContractType.Visible = false;
            this.ChildControlTextChanged();
        }

        protected override void DataToForm()
        {
            // The cast assumes the controller holds a ContractSectionModel; any other model type
            // throws InvalidCastException here.
            ELVELIA.PresentationServices.ViewObjects.ContractSectionModel model = (ELVELIA.PresentationServices.ViewObjects.ContractSectionModel)this._uIDetailCtrl.ObjModel;
            // Runs before the text boxes are filled, so a generated Code and Name are what the
            // user sees.
            GenerateCode(model);
            this.xtraTabPage2.PageVisible = true;
            this.textEdit_Code.Text = model.Code;
            this.textEdit_Name.Text = model.Name;
            // Each combo gets its DataSource before its Text, so that the Text assignment can
            // match an item in the freshly bound list.
            this.comboBox_Status.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetStatusDictionary();
            this.comboBox_Status.Text = model.Status;
            this.buttonEditUserCtrl_ContractType.EditButtonText = model.ContractTypeCode;
            this.dateEdit_ValidFrom.DateTime = model.ValidFrom;
            this.dateEdit_ValidTo.DateTime = model.ValidTo;
            this.spinEdit_Value.Value = (decimal)model.Value;
            this.spinEdit_ExcludeValue.Value = (decimal)model.ExcludeValue;
            this.spinEdit_Discount.Value = (decimal)model.Discount;
            this.comboBox_Currency.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetCurrenciesDictionary();
            this.comboBox_Currency.Text = model.Currency;
            this.comboBox_IncomePolicy.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetIncomePoliciesDictionary();
            this.comboBox_IncomePolicy.Text = model.IncomePolicy;
            this.comboBox_InvoicePolicy.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetInvoicePoliciesDictionary();
            this.comboBox_InvoicePolicy.Text = model.InvoicePolicy;
            this.comboBox_BookPolicy.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetBookPoliciesDictionary();
            this.comboBox_BookPolicy.Text = model.BookPolicy;
            this.comboBox_PriorityPolicy.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetPriorityPoliciesDictionary();
            this.comboBox_PriorityPolicy.Text = model.PriorityPolicy;
            this.spinEdit_InvoiceDay.Value = (decimal)model.InvoiceDay;
            this.spinEdit_PaymentDay.Value = (decimal)model.PaymentDay;
            this.spinEdit_MaxBookValue.Value = (decimal)model.MaxBookValue;
            this.spinEdit_MaxBookSpot.Value = (decimal)model.MaxBookSpot;
            this.spinEdit_MaxPriorityValue.Value = (decimal)model.MaxPriorityValue;
            this.spinEdit_MaxPrioritySpot.Value = (decimal)model.MaxPrioritySpot;
            this.memoEdit_Description.Text = model.Description;
            this.spinEdit_RequestRating.Value = (decimal)model.RequestRating;
            this.spinEdit_CPRP.Value = (decimal)model.CPRP;
            this.spinEdit_MaxGRP.Value = (decimal)model.MaxGRP;
            // MaxPercent, BonusDiscount and PriorityDiscount are assigned without a cast, so the
            // model already holds them as decimals.
            this.spinEdit_MaGRPPercent.Value = model.MaxPercent;
            this.spinEdit_BonusDiscount.Value = model.BonusDiscount;
            this.spinEdit_PriorityDiscount.Value = model.PriorityDiscount;
            //CType
            this.comboBox_CType.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetCTypeDic();
            this.comboBox_CType.Text = model.CType;
            LoadGRPFrm(model);
        }

        private void GenerateCode(ELVELIA.PresentationServices.ViewObjects.ContractSectionModel model)
        {
            // Codes are generated only for a new section that belongs to a contract. Editing an
            // existing section, or a section with no parent, keeps the model's own Code and Name.
            if (ISNew
                && ParentID != Guid.Empty)
            {
                ELVELIA.DataTranslationServices.DataTranslationObjects.ContractDTO contract = ELVELIA.BusinessServices.BusinessRuleServices.Contract.GetContractByID(ParentID);
                ELVELIA.DataTranslationServices.DataTranslationObjects.CustomerDTO customer = ELVELIA.BusinessServices.BusinessRuleServices.Customer.GetCustomerByID(contract.CustomerID);
                DateTime now = ELVELIA.Context.ELVELIAContext.GetToday();
                // The result is the customer's code, a dash, then a two-digit month and two-digit
                // year from the application's today. For example, customer code KH01 in month 7 of
                // a year ending 25 gives KH01-07/25. In a .NET custom format the slash is replaced
                // by the current culture's date separator, so the separator can differ.
                model.Code = string.Format("{0}-{1:MM/yy}", customer.Code, now);
                model.Name = model.Code;
            }
        }


        /// <summary>
        /// Each of the three child lists gets the same treatment. If the list has no detail form,
        /// one is created. The form's ParentID is set to this section's ID so new child rows attach
        /// to it. The rows come from the model, are bound, and are shown with this form as owner.
        /// </summary>
        private void LoadGRPFrm(ELVELIA.PresentationServices.ViewObjects.ContractSectionModel model)
        {
            if (this.listObjectsUserCtrl1.DetailForm == null)
                this.listObjectsUserCtrl1.DetailForm = new ELVELIA.PresentationServices.Forms.DetailFrms.GRPFrm();
            this.listObjectsUserCtrl1.DetailForm.ParentID = model.ID;
            IList<ELVELIA.PresentationServices.ViewObjects.GRPModel> GRPs = model.GetGRPS();
            this.listObjectsUserCtrl1.DataSource = GRPs;
            this.listObjectsUserCtrl1.Display(this);
            // The GRP detail form's ParentID is set both before and after Display; both
            // assignments use the same ID.
            this.listObjectsUserCtrl1.DetailForm.ParentID = model.ID;
            if (this.listObjectsUserCtrl2.DetailForm == null)
                this.listObjectsUserCtrl2.DetailForm = new ELVELIA.PresentationServices.Forms.DetailFrms.PaymentTermFrm();
            this.listObjectsUserCtrl2.DetailForm.ParentID = model.ID;
            IList<ELVELIA.PresentationServices.ViewObjects.PaymentTermModel> PaymentTerms = model.GetPaymentTerms();
            this.listObjectsUserCtrl2.DataSource = PaymentTerms;
            this.listObjectsUserCtrl2.Display(this);
            if (this.listObjectsUserCtrl_SectionPrice.DetailForm == null)
                this.listObjectsUserCtrl_SectionPrice.DetailForm = new ELVELIA.PresentationServices.Forms.DetailFrms.SectionPriceFrm();
            this.listObjectsUserCtrl_SectionPrice.DetailForm.ParentID = model.ID;
            IList<ELVELIA.PresentationServices.ViewObjects.SectionPriceModel> models = model.GetSectionPrices();
            this.listObjectsUserCtrl_SectionPrice.DataSource = models;
            this.listObjectsUserCtrl_SectionPrice.Display(this);
        }

        protected override void FormToData()
        {
            // A new model is built on each call rather than editing the loaded one, so only the
            // fields assigned below are carried into ObjModel.
            ELVELIA.PresentationServices.ViewObjects.ContractSectionModel model = new ELVELIA.PresentationServices.ViewObjects.ContractSectionModel();
            model.Code = this.textEdit_Code.Text;
            model.Name = this.textEdit_Name.Text;
            model.Status = this.comboBox_Status.Text;
            model.ContractTypeCode = this.buttonEditUserCtrl_ContractType.EditButtonText;
            model.ValidFrom = this.dateEdit_ValidFrom.DateTime;
            model.ValidTo = this.dateEdit_ValidTo.DateTime;
            model.Value = (float)spinEdit_Value.Value;
            model.ExcludeValue = (float)spinEdit_ExcludeValue.Value;
            // Explicit decimal-to-short and decimal-to-int casts truncate toward zero; for
            // example, 12.9 becomes 12. A value outside the target type's range throws
            // OverflowException.
            model.Discount = (short)this.spinEdit_Discount.Value;
            model.Currency = this.comboBox_Currency.Text;
            model.IncomePolicy = this.comboBox_IncomePolicy.Text;
            model.InvoicePolicy = this.comboBox_InvoicePolicy.Text;
            model.BookPolicy = this.comboBox_BookPolicy.Text;
            model.PriorityPolicy = this.comboBox_PriorityPolicy.Text;
            model.InvoiceDay = (short)this.spinEdit_InvoiceDay.Value;
            model.PaymentDay = (short)this.spinEdit_PaymentDay.Value;
            model.MaxBookValue = (int)spinEdit_MaxBookValue.Value;
            model.MaxBookSpot = (int)spinEdit_MaxBookSpot.Value;
            model.MaxPriorityValue = (int)spinEdit_MaxPriorityValue.Value;
            model.MaxPrioritySpot = (int)spinEdit_MaxPrioritySpot.Value;
            model.Description = this.memoEdit_Description.Text;
            // ContractID is set only when the form was opened under a contract; otherwise it keeps
            // the new model's default.
            if (ParentID != Guid.Empty)
                model.ContractID = ParentID;
            model.RequestRating = (int)spinEdit_RequestRating.Value;
            model.CPRP = (int)spinEdit_CPRP.Value;
            model.MaxGRP = (int)spinEdit_MaxGRP.Value;
            model.MaxPercent = spinEdit_MaGRPPercent.Value;
            model.BonusDiscount = spinEdit_BonusDiscount.Value;
            model.PriorityDiscount = spinEdit_PriorityDiscount.Value;
            // The picker's visibility tells the two constructors apart. The default constructor
            // leaves the picker visible, so Type is 1; the browse-mode constructor hides it, so
            // Type is 0.
            if (buttonEditUserCtrl_ContractType.Visible)
                model.Type = 1;
            else
                model.Type = 0;
            model.CType = this.comboBox_CType.Text;
            this._uIDetailCtrl.ObjModel = model;
        }

        protected override void PopulateContent(Guid SelectedID)
        {
            base.PopulateContent(SelectedID);
            // Prefilling happens only for a new record opened with a default source; every other
            // case keeps what base.PopulateContent did.
            if (DefaultValueID == Guid.Empty)
                return;
            if (ISNew)
                ((ELVELIA.PresentationServices.UIController.UIContractSectionCtrl)_uIDetailCtrl).GetDefaultContractSection(DefaultValueID);
            else
                return;
            if (this._uIDetailCtrl.ObjModel != null)
            {
                ELVELIA.PresentationServices.ViewObjects.ContractSectionModel model = (ELVELIA.PresentationServices.ViewObjects.ContractSectionModel)this._uIDetailCtrl.ObjModel;
                this.comboBox_Status.Text = model.Status;
                this.buttonEditUserCtrl_ContractType.EditButtonText = model.ContractTypeCode;
                // The validity range is not taken from the default section. It is reset to the
                // first and last day of the current month, using the machine's date.
                this.dateEdit_ValidFrom.DateTime = ELVELIA.UTIL.DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
                this.dateEdit_ValidTo.DateTime = ELVELIA.UTIL.DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
                this.spinEdit_Value.Value = (decimal)model.Value;
                this.spinEdit_ExcludeValue.Value = (decimal)model.ExcludeValue;
                this.spinEdit_Discount.Value = (decimal)model.Discount;
                // Code, Name, MaxGRP, MaxPercent and CType are not copied in this block. Status is
                // set as text without rebinding its list.
                this.comboBox_Currency.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetCurrenciesDictionary();
                this.comboBox_Currency.Text = model.Currency;
                this.comboBox_IncomePolicy.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetIncomePoliciesDictionary();
                this.comboBox_IncomePolicy.Text = model.IncomePolicy;
                this.comboBox_InvoicePolicy.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetInvoicePoliciesDictionary();
                this.comboBox_InvoicePolicy.Text = model.InvoicePolicy;
                this.comboBox_BookPolicy.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetBookPoliciesDictionary();
                this.comboBox_BookPolicy.Text = model.BookPolicy;
                this.comboBox_PriorityPolicy.DataSource = ELVELIA.PresentationServices.ViewObjects.ContractSectionModel.GetPriorityPoliciesDictionary();
                this.comboBox_PriorityPolicy.Text = model.PriorityPolicy;
                this.spinEdit_InvoiceDay.Value = (decimal)model.InvoiceDay;
                this.spinEdit_PaymentDay.Value = (decimal)model.PaymentDay;
                this.spinEdit_MaxBookValue.Value = (decimal)model.MaxBookValue;
                this.spinEdit_MaxBookSpot.Value = (decimal)model.MaxBookSpot;
                this.spinEdit_MaxPriorityValue.Value = (decimal)model.MaxPriorityValue;
                this.spinEdit_MaxPrioritySpot.Value = (decimal)model.MaxPrioritySpot;
                this.memoEdit_Description.Text = model.Description;
                this.spinEdit_RequestRating.Value = (decimal)model.RequestRating;
                this.spinEdit_CPRP.Value = (decimal)model.CPRP;
                this.spinEdit_BonusDiscount.Value = model.BonusDiscount;
                this.spinEdit_PriorityDiscount.Value = model.PriorityDiscount;
                // The child lists are bound to the default section's ID and rows.
                LoadGRPFrm(model);
            }
        }

        /// <summary>
        /// Returns three entries, each a control with a Vietnamese caption and the model property
        /// it maps to. Only Code, Name and Description are offered.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> listFields = new List<MyControl>();
            listFields.Add(new MyControl(this.textEdit_Code, "Mã", "Code"));
            listFields.Add(new MyControl(this.textEdit_Name, "Tên", "Name"));
            listFields.Add(new MyControl(this.memoEdit_Description, "Mô tả", "Description"));
            return listFields;
        }

        private void textEdit_MaxBookSpot_TextChanged(object sender, EventArgs e)
        {

        }

        private void textEdit_Value_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void ContractSectionFrm_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton_CopyFrom_Click(object sender, EventArgs e)
        {
            //load list for select
            ELVELIA.PresentationServices.Forms.ListFrms.ContractSectionListFrm frm = new ELVELIA.PresentationServices.Forms.ListFrms.ContractSectionListFrm();
            // Opens the section list for a single pick. Guid.Empty as the selection means nothing
            // was chosen, and the method stops there.
            frm.Browse(ListFrmMode.SingleBrowse);
            if (frm.SelectedID == Guid.Empty)
                return;
            //lay Price Info
            IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SectionPriceDTO> PriceInfor = ELVELIA.BusinessServices.BusinessRuleServices.SectionPrice.GetSectionPriceBySectionID(frm.SelectedID);
            // Every price row of the chosen section gets a new ID and is re-pointed to this
            // section's ObjID, then saved as a new row. A failed save shows its first validation
            // error and the loop moves on to the next row.
            for (int i = 0; i < PriceInfor.Count; i++)
            {
                PriceInfor[i].ID = Guid.NewGuid();
                PriceInfor[i].SectionID = this.ObjID;
                ELVELIA.BusinessServices.BusinessRuleServices.SectionPrice temp = new ELVELIA.BusinessServices.BusinessRuleServices.SectionPrice(PriceInfor[i]);
                if (!temp.Save())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(temp.ValidationErrors[0], "Có lỗi khi lưu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The grid is bound to the full fetched list, whether or not each row's Save
            // succeeded, and is then refreshed.
            listObjectsUserCtrl_SectionPrice.DataSource = PriceInfor;
            listObjectsUserCtrl_SectionPrice.Display(this);
            listObjectsUserCtrl_SectionPrice.RefreshGrid();
        }


    }
}
