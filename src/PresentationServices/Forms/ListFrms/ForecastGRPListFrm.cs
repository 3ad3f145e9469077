/*
 * Shows ForecastGRP models in the inherited grid. Unlike its sibling forms, it reloads the
 * controller's models with RefreshObjectModels instead of using a search string. It also assigns
 * the ForecastGRPFrm detail form directly to _detailFrm in the constructor and has no Load
 * handler, so this form does not copy BusinessObject or Info onto the detail form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class ForecastGRPListFrm : ListObjectsFrm
    {
       //Tạo 1 danh sách cái ForecastGRPModel
        IList<ForecastGRPModel> ForecastGRPs = new List<ForecastGRPModel>();

        public ForecastGRPListFrm()
        {
            InitializeComponent();

            //Khai báo cho ForecastGRPListFrm biết và giao nhiệm vụ cho nó
            _uICtrl = new UIForecastGRPListCtrl();
            _detailFrm = new ForecastGRPFrm();
            Info = "ForecastGRP";
        }

        protected override void BindData()
        {
            _uICtrl.RefreshObjectModels();
            Mapper.ForecastGRPModelListCast(_uICtrl.ObjModels, ref ForecastGRPs);
            gridControl1.DataSource = ForecastGRPs;
        }

        protected override void RefeshDataSource()
        {
            Mapper.ForecastGRPModelListCast(_uICtrl.ObjModels, ref ForecastGRPs);
        }
    }
}
