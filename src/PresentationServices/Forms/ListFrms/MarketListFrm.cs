using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class MarketListFrm : ListObjectsFrm
    {
        // Danh sách market đang hiển thị trên lưới
        IList<MarketModel> _markets = new List<MarketModel>();

        /// <summary>
        /// Market list screen (GRP); the chosen row is edited in MarketFrm. Also the market picker of GRPFrm.
        /// </summary>
        public MarketListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIMarketListCtrl();
            Info = "market";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.MarketModelListCast(_uICtrl.ObjModels, ref _markets);
            gridControl1.DataSource = _markets;
        }

        protected override void RefeshDataSource()
        {
            Mapper.MarketModelListCast(_uICtrl.ObjModels, ref _markets);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new MarketFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// A market has no code: the pickers (GRPFrm) show and look it up by its name.
        /// </summary>
        public override string SelectedCode
        {
            get
            {
                int row = gridView1.FocusedRowHandle;
                if (row < 0)
                {
                    return "";
                }
                return Convert.ToString(GetCellValue(row, "Name"));
            }
        }

        private void MarketListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
