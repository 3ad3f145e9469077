/*
 * Lists GRP records: the constructor wires a UIGRPListCtrl controller and a GRPFrm detail form,
 * and BindData reloads the controller's models, maps them into GRPs and binds that list to the
 * grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class GRPListFrm : ListObjectsFrm
    {
        private IList<GRPModel> GRPs = new List<GRPModel>();

        public GRPListFrm()
        {
            InitializeComponent();

            _uICtrl = new UIGRPListCtrl();
            DetailFrm = new DetailFrms.GRPFrm();
            Info = "GRP";
        }

        protected override void BindData()
        {
            _uICtrl.RefreshObjectModels();
            Mapper.GRPModelListCast(_uICtrl.ObjModels, ref GRPs);
            gridControl1.DataSource = GRPs;
        }

        /// <summary>
        /// Re-maps the controller's current models without reloading them and without reassigning
        /// the grid's data source.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.GRPModelListCast(_uICtrl.ObjModels, ref GRPs);
        }
    }
}
