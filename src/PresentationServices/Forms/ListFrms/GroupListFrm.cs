using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class GroupListFrm : ListObjectsFrm
    {
        // Danh sách nhóm người dùng đang hiển thị trên lưới
        IList<GroupModel> _groups = new List<GroupModel>();

        /// <summary>
        /// User group list screen; also the group picker of AuthorizationFrm. The chosen row is
        /// edited, with its members, in GroupFrm.
        /// </summary>
        public GroupListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIGroupListCtrl();
            Info = "nhóm người dùng";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.GroupModelListCast(_uICtrl.ObjModels, ref _groups);
            gridControl1.DataSource = _groups;
        }

        protected override void RefeshDataSource()
        {
            Mapper.GroupModelListCast(_uICtrl.ObjModels, ref _groups);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new GroupFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void GroupListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
