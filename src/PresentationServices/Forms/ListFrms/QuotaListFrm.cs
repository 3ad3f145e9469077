/*
 * Lists customer quotas in the shared list grid. BindData searches through UIQuotaListCtrl, maps
 * its ObjModels into _quotas and binds that list to the grid, while RefeshDataSource only remaps
 * without a new search. QuotaFrm is created once on load and shares this form's BusinessObject and
 * Info.
 */
using System;
using System.Collections.Generic;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// Customer quotas (quota); the chosen row is edited in QuotaFrm.
    /// </summary>
    public partial class QuotaListFrm : ListObjectsFrm
    {
        IList<QuotaModel> _quotas = new List<QuotaModel>();

        public QuotaListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIQuotaListCtrl();
            Info = "quota";
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            // The field is passed by ref, so the grid is bound only after the mapper has finished
            // with it.
            Mapper.QuotaModelListCast(_uICtrl.ObjModels, ref _quotas);
            gridControl1.DataSource = _quotas;
        }

        protected override void RefeshDataSource()
        {
            Mapper.QuotaModelListCast(_uICtrl.ObjModels, ref _quotas);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new QuotaFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// Returns the quota status dictionary whatever name is asked for, so every lookup receives
        /// the same entries.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return QuotaModel.GetStatusDictionary();
        }

        private void QuotaListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
