using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class TargetListFrm : ListObjectsFrm
    {
        // Danh sách target đang hiển thị trên lưới
        IList<TargetModel> _targets = new List<TargetModel>();

        /// <summary>
        /// Target audience list screen (GRP); the chosen row is edited in TargetFrm. Also the target picker of GRPFrm.
        /// </summary>
        public TargetListFrm()
        {
            InitializeComponent();
            _uICtrl = new UITargetListCtrl();
            Info = "target";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.TargetModelListCast(_uICtrl.ObjModels, ref _targets);
            gridControl1.DataSource = _targets;
        }

        protected override void RefeshDataSource()
        {
            Mapper.TargetModelListCast(_uICtrl.ObjModels, ref _targets);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new TargetFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// A target has no code: the pickers (GRPFrm) show and look it up by its name.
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

        private void TargetListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
