/*
 * Shows receipts in a grid: a UIReceiptListCtrl loads the object models, and the mapper casts them
 * into the ReceiptModel list bound to the grid. The detail form is created in the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class ReceiptListFrm : ListObjectsFrm
    {
        IList<ViewObjects.ReceiptModel> Receipts = new List<ViewObjects.ReceiptModel>();

        public ReceiptListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIController.UIReceiptListCtrl();
            _detailFrm = new ReceiptFrm();
            Info = "Hóa đơn";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void BindData()
        {
            // Reloads all models with no search string, then maps them into Receipts for the grid.
            _uICtrl.RefreshObjectModels();
            Mapper.ReceiptModelListCast(_uICtrl.ObjModels, ref Receipts);
            gridControl1.DataSource = Receipts;
        }

        /// <summary>
        /// Remaps the current models only; it neither reloads them nor rebinds the grid.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.ReceiptModelListCast(_uICtrl.ObjModels, ref Receipts);
        }
    }
}
