/*
 * Lists CUT copies in a grid on the shared list-screen base. BindData searches, maps the
 * controller's ObjModels into _cuts and binds it; RefeshDataSource repeats only the mapping; the
 * Load handler creates one CUTCopyFrm.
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
    /// CUT copies (sao chép CUT); a copy is edited in CUTCopyFrm.
    /// </summary>
    public partial class CUTCopyListFrm : ListObjectsFrm
    {
        IList<CUTCopyModel> _cuts = new List<CUTCopyModel>();

        public CUTCopyListFrm()
        {
            InitializeComponent();
            _uICtrl = new UICUTCopyListCtrl();
            Info = "sao chép CUT";
        }

        protected override void BindData()
        {
            // ObjModels is filled by this search and read by the mapper, so this call comes first.
            _uICtrl.Search(GetSearchString());
            Mapper.CUTCopyModelListCast(_uICtrl.ObjModels, ref _cuts);
            gridControl1.DataSource = _cuts;
        }

        protected override void RefeshDataSource()
        {
            // Only the mapping step runs: there is no search, so rows come from ObjModels as the
            // last search left it.
            Mapper.CUTCopyModelListCast(_uICtrl.ObjModels, ref _cuts);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new CUTCopyFrm();
                // The detail form is given the same BusinessObject and Info as this list form.
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void CUTCopyListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
