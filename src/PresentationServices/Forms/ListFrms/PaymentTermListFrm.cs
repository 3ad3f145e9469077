/*
 * Lists payment terms. BindData runs the controller's search with the panel conditions and casts
 * the found models into _paymentTerms, which the grid then shows. RefeshDataSource casts the
 * controller's current models again without searching. A picker gets the focused term as date and
 * amount text from SelectedCode. The Currency column gets its value list from GetDictionary.
 */
using System;
using System.Collections.Generic;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// Payment terms (lịch thanh toán). With ParentID set to a contract section, or to a contract
    /// (the term picker of ReceiptDetailFrm), only those terms are listed.
    /// </summary>
    public partial class PaymentTermListFrm : ListObjectsFrm
    {
        /// <summary>
        /// This is the list bound to the grid. The mapper refills it in place, by ref, from the
        /// controller's ObjModels.
        /// </summary>
        private IList<PaymentTermModel> _paymentTerms = new List<PaymentTermModel>();

        public PaymentTermListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIPaymentTermListCtrl();
            Info = "lịch thanh toán";
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.PaymentTermModelListCast(_uICtrl.ObjModels, ref _paymentTerms);
            gridControl1.DataSource = _paymentTerms;
        }

        protected override void RefeshDataSource()
        {
            Mapper.PaymentTermModelListCast(_uICtrl.ObjModels, ref _paymentTerms);
        }

        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                // The form is created once and then kept. AddRow in the base passes ParentID on to
                // it when ParentID is set.
                DetailFrm = new PaymentTermFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// A payment term has no code: the picker shows its date and amount.
        /// </summary>
        public override string SelectedCode
        {
            get
            {
                int row = gridView1.FocusedRowHandle;
                if (row < 0)
                {
                    return "";
                }
                // GetCellValue returns null when there is no focused row or when the read throws.
                object date = GetCellValue(row, "PaymentDate");
                object amount = GetCellValue(row, "Amount");
                // The date is written day/month/year, and the amount gets group separators and no
                // decimals, so an amount of 1500000 shows as "1,500,000" under a culture that
                // groups with commas. A null cell formats as empty text.
                return string.Format("{0:dd/MM/yyyy} - {1:n0}", date, amount);
            }
        }

        public override object GetDictionary(string name)
        {
            if (name == "Currency")
                return PaymentTermModel.GetCurrenciesDictionary();
            return null;
        }

        private void PaymentTermListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
