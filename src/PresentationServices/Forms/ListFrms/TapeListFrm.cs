/*
 * Lists tapes: BindData runs the controller's search with the current search string, maps the
 * models it then holds into Tapes and binds that list to the grid, while RefeshDataSource only
 * re-maps. The detail form is not made in the constructor but when the form's Load event calls
 * LoadDetailFrm, so it picks up the BusinessObject and Info set by then.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class TapeListFrm : ListObjectsFrm
    {
        private IList<TapeModel> Tapes = new List<TapeModel>();

        public TapeListFrm()
        {
            InitializeComponent();

            _uICtrl = new UITapeListCtrl();
            Info = "băng hình";
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.TapeModelListCast(_uICtrl.ObjModels, ref Tapes);
            gridControl1.DataSource = Tapes;
        }

        protected override void RefeshDataSource()
        {
            Mapper.TapeModelListCast(_uICtrl.ObjModels, ref Tapes);
        }

        public override void LoadDetailFrm()
        {
            // Built only once; later calls keep the existing form and the BusinessObject it was
            // given first.
            if (DetailFrm == null)
            {
                DetailFrm = new TapeFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void TapeListFrm_Load(object sender, System.EventArgs e)
        {
            LoadDetailFrm();
        }

        public override object GetDictionary(string name)
        {
            // Every name gets the same status dictionary, since the parameter is not read.
            return TapeModel.GetStatusDictionary();
        }
    }
}
