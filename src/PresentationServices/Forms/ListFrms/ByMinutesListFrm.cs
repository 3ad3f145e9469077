/*
 * Lists sale-by-the-minute rows in a grid. BindData searches with the current search string and
 * maps the controller's ObjModels into _rows, RefeshDataSource re-maps without searching, and Load
 * builds the single ByMinutesFrm detail form.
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
    /// Sale by the minute (bán theo phút); a row is edited in ByMinutesFrm.
    /// </summary>
    public partial class ByMinutesListFrm : ListObjectsFrm
    {
        IList<ByMinutesModel> _rows = new List<ByMinutesModel>();

        public ByMinutesListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIByMinutesListCtrl();
            Info = "bán theo phút";
        }

        protected override void BindData()
        {
            // Searching fills ObjModels, which the next line maps; swapping the two lines would
            // map stale results.
            _uICtrl.Search(GetSearchString());
            Mapper.ByMinutesModelListCast(_uICtrl.ObjModels, ref _rows);
            gridControl1.DataSource = _rows;
        }

        protected override void RefeshDataSource()
        {
            // Reuses the last search's ObjModels; the grid's DataSource is not reassigned here.
            Mapper.ByMinutesModelListCast(_uICtrl.ObjModels, ref _rows);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new ByMinutesFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ByMinutesListFrm_Load(object sender, EventArgs e)
        {
            // Runs when the Load event, wired in the designer file, fires, so the detail form
            // exists from then on.
            LoadDetailFrm();
        }
    }
}
