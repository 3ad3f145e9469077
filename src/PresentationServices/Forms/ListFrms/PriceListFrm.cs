/*
 * Shows price records in a grid: a UIPriceListCtrl runs each search, and the mapper casts its
 * object models into the PriceModel list bound to the grid. The detail form is created when the
 * form loads and takes the list's BusinessObject and Info.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class PriceListFrm : ListObjectsFrm
    {
        /// <summary>
        /// Filled by reference through the mapper; BindData binds the grid to it after each search.
        /// </summary>
        IList<PriceModel> Prices = new List<PriceModel>(); 

        public PriceListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIPriceListCtrl();
            Info = "bảng giá";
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
            // Searches with the form's current search string before mapping, so the grid shows
            // only matching prices.
            _uICtrl.Search(GetSearchString());
            Mapper.PriceModelListCast(_uICtrl.ObjModels, ref Prices);
            gridControl1.DataSource = Prices;
        }

        /// <summary>
        /// Remaps the controller's current models without searching again or setting the grid's
        /// data source.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.PriceModelListCast(_uICtrl.ObjModels, ref Prices);
        }

        public override void LoadDetailFrm()
        {
            // Builds the detail form once; later calls keep it, so BusinessObject is passed only
            // at creation.
            if (DetailFrm == null)
            {
                DetailFrm = new PriceFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void PriceListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }

        /// <summary>
        /// Ignores name and returns the price status dictionary for every request.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return PriceModel.GetStatusDictionary();
        }
    }
}
