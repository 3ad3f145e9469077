using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class BlockGroupListFrm : ListObjectsFrm
    {
        // Danh sách nhóm block đang hiển thị trên lưới
        IList<BlockGroupModel> _blockGroups = new List<BlockGroupModel>();

        /// <summary>
        /// Block group list screen; also the picker of BlockFrm. The chosen row is edited in
        /// BlockGroupFrm.
        /// </summary>
        public BlockGroupListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIBlockGroupListCtrl();
            Info = "nhóm block";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.BlockGroupModelListCast(_uICtrl.ObjModels, ref _blockGroups);
            gridControl1.DataSource = _blockGroups;
        }

        protected override void RefeshDataSource()
        {
            Mapper.BlockGroupModelListCast(_uICtrl.ObjModels, ref _blockGroups);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new BlockGroupFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void BlockGroupListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }

        /// <summary>
        /// "Status" gives the block group status list; other names return null.
        /// </summary>
        public override object GetDictionary(string name)
        {
            if (name == "Status")
            {
                return BlockGroupModel.GetStatusDictionary();
            }
            return null;
        }
    }
}
