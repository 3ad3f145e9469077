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
    /// Detail window of a payment against an invoice (thanh toán hóa đơn): the invoice, the date,
    /// the amount paid and a note. Opened from the invoice (ParentID: the invoice, which is then
    /// fixed) or from the list of payments (the invoice is picked).
    /// </summary>
    public partial class PaidForReceiptFrm : DetailFrm
    {
        /// <summary>
        /// A combo box entry: an invoice ID and its number.
        /// </summary>
        private class ReceiptItem
        {
            public readonly Guid ID;
            private readonly string _text;

            public ReceiptItem(Guid id, string text)
            {
                ID = id;
                _text = text;
            }

            public override string ToString()
            {
                return _text;
            }
        }

        public PaidForReceiptFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIPaidForReceiptCtrl();
            // A payment has no code; the caption shows its date.
            _objIdentify = "PaidDate";

            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            PaidForReceiptModel paid = (PaidForReceiptModel)_uIDetailCtrl.ObjModel;
            Guid receiptID = ISNew && ParentID != Guid.Empty ? ParentID : paid.ReceiptID;
            FillReceipts(receiptID);
            // Inside an invoice the payment belongs to that invoice.
            comboBox_Receipt.Enabled = ParentID == Guid.Empty;
            dateEdit_PaidDate.DateTime = paid.PaidDate;
            spinEdit_Paid.Value = paid.Paid;
            memoEdit_Note.Text = paid.Note;
        }

        protected override void FormToData()
        {
            PaidForReceiptModel paid = new PaidForReceiptModel();
            ReceiptItem item = comboBox_Receipt.SelectedItem as ReceiptItem;
            paid.ReceiptID = item == null ? Guid.Empty : item.ID;
            paid.PaidDate = dateEdit_PaidDate.DateTime;
            paid.Paid = spinEdit_Paid.Value;
            paid.Note = memoEdit_Note.Text;

            _uIDetailCtrl.ObjModel = paid;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(dateEdit_PaidDate, "Ngày thanh toán", "PaidDate"));
            controls.Add(new MyControl(spinEdit_Paid, "Số tiền", "Paid"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }

        /// <summary>
        /// The invoices by number, with receiptID selected.
        /// </summary>
        private void FillReceipts(Guid receiptID)
        {
            comboBox_Receipt.Items.Clear();
            foreach (ObjectDTO dto in Receipt.GetReceiptList())
            {
                ReceiptDTO receipt = (ReceiptDTO)dto;
                int index = comboBox_Receipt.Items.Add(new ReceiptItem(receipt.ID, receipt.Code));
                if (receipt.ID == receiptID)
                {
                    comboBox_Receipt.SelectedIndex = index;
                }
            }
        }
    }
}
