/*
 * Edits one payment term. DataToForm copies the controller's PaymentTermModel into the date,
 * amount and currency editors and remembers its section. FormToData builds a new model from the
 * editors and hands it back to the controller, taking the section from ParentID when set, else
 * from the loaded term. GetControlFields and GetDictionary describe the fields and the currency
 * list to the base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a payment term (đợt thanh toán) of a contract section: date, amount and
    /// currency. ParentID is the section.
    /// </summary>
    public partial class PaymentTermFrm : DetailFrm
    {
        /// <summary>
        /// The section of the term shown; a new term takes ParentID.
        /// </summary>
        private Guid _sectionID = Guid.Empty;

        public PaymentTermFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIPaymentTermCtrl();
            _objIdentify = "PaymentDate";
            BusinessObject = "ContractSection";
            Info = "lịch thanh toán";

            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            PaymentTermModel term = (PaymentTermModel)_uIDetailCtrl.ObjModel;
            // Kept so that FormToData can restore the section when the form has no ParentID.
            _sectionID = term.SectionID;
            dateEdit_PaymentDate.DateTime = term.PaymentDate;
            spinEdit_Amount.Value = term.Amount;
            // The list is bound before Text is set, so the stored currency text is matched against
            // the bound entries.
            comboBox_Currency.DataSource = PaymentTermModel.GetCurrenciesDictionary();
            comboBox_Currency.Text = term.Currency;
        }

        protected override void FormToData()
        {
            PaymentTermModel term = new PaymentTermModel();
            // With a ParentID the term goes to that section; with Guid.Empty it keeps the section
            // read in DataToForm, or Guid.Empty if DataToForm has not run.
            term.SectionID = ParentID != Guid.Empty ? ParentID : _sectionID;
            term.PaymentDate = dateEdit_PaymentDate.DateTime;
            term.Amount = spinEdit_Amount.Value;
            term.Currency = comboBox_Currency.Text;

            _uIDetailCtrl.ObjModel = term;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(dateEdit_PaymentDate, "Ngày thanh toán", "PaymentDate"));
            controls.Add(new MyControl(spinEdit_Amount, "Số tiền", "Amount"));
            controls.Add(new MyControl(comboBox_Currency, "Loại tiền", "Currency"));
            return controls;
        }

        /// <summary>
        /// Only the "Currency" field name from GetControlFields gets the currency list; any other
        /// name gets null.
        /// </summary>
        public override object GetDictionary(string name)
        {
            if (name == "Currency")
                return PaymentTermModel.GetCurrenciesDictionary();
            return null;
        }
    }
}
