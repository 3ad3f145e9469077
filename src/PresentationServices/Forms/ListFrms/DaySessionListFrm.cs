/*
 * List form for day sessions. BindData searches through UIDaySessionListCtrl, maps the result
 * models into _daySS and binds that list to the grid. Loading the form creates its DaySessionFrm
 * detail form.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataMapper;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class DaySessionListFrm : ListObjectsFrm
    {
        private IList<DaySessionModel> _daySS = new List<DaySessionModel>();
        public DaySessionListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIDaySessionListCtrl();
            Info = "buổi trong ngày";
        }
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            // Passed by ref, so the mapper may replace _daySS; the grid is bound to whatever list
            // it then holds.
            Mapper.DaySessionModelListCast(_uICtrl.ObjModels, ref _daySS);
            gridControl1.DataSource = _daySS;
        }

        protected override void RefeshDataSource()
        {
            // Remaps the controller's current models without a new search or a new grid
            // DataSource.
            Mapper.DaySessionModelListCast(_uICtrl.ObjModels, ref _daySS);
        }

        public override void LoadDetailFrm()
        {
            // Created once only, and BusinessObject and Info are copied at that moment.
            if (DetailFrm == null)
            {
                DetailFrm = new DaySessionFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void DaySessionListFrm_Load(object sender, System.EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
