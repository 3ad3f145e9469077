/*
 * Shows booking schedules in a grid. BindData searches through the controller and maps its
 * ObjModels into the bound list, while RefeshDataSource only re-maps. The Load handler builds one
 * BookSchedulerFrm detail form, and GetDictionary supplies the status lookup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class BookSchedulerListFrm : ListObjectsFrm
    {
        // Lịch book đang hiển thị trên lưới
        IList<BookSchedulerModel> _bookSchedulers = new List<BookSchedulerModel>();

        /// <summary>
        /// Booking list (lịch book); the chosen row is edited, and its spots booked, in
        /// BookSchedulerFrm.
        /// </summary>
        public BookSchedulerListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIBookSchedulerListCtrl();
            Info = "lịch book";
        }

        protected override void BindData()
        {
            // The search must run first, because the mapper on the next line reads ObjModels and
            // the search fills it; the grid is then bound to the mapped list.
            _uICtrl.Search(GetSearchString());
            Mapper.BookSchedulerModelListCast(_uICtrl.ObjModels, ref _bookSchedulers);
            gridControl1.DataSource = _bookSchedulers;
        }

        protected override void RefeshDataSource()
        {
            // No new search runs here, so the list reflects whatever ObjModels holds from the last
            // search.
            Mapper.BookSchedulerModelListCast(_uICtrl.ObjModels, ref _bookSchedulers);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new BookSchedulerFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        public override object GetDictionary(string name)
        {
            // The name match is exact and case-sensitive; any other name, including null, returns
            // null.
            if (name == "Status")
            {
                return BookSchedulerModel.GetStatusDictionary();
            }
            return null;
        }

        private void BookSchedulerListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
