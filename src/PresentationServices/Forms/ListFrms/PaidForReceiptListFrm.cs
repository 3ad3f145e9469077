using System;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// Payments against invoices (thanh toán hóa đơn); a payment is edited in PaidForReceiptFrm.
    /// The rows are bound by the base list form (there is no typed list cast for payments).
    /// </summary>
    public partial class PaidForReceiptListFrm : ListObjectsFrm
    {
        public PaidForReceiptListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIPaidForReceiptListCtrl();
            Info = "thanh toán hóa đơn";
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new PaidForReceiptFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void PaidForReceiptListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
