using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class AppUserListFrm : ListObjectsFrm
    {
        // Danh sách người dùng đang hiển thị trên lưới
        IList<AppUserModel> _appUsers = new List<AppUserModel>();

        /// <summary>
        /// User list screen; also the user picker of OrgFrm, GroupFrm and AuthorizationFrm. The
        /// chosen row is edited in AppUserFrm.
        /// </summary>
        public AppUserListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIAppUserListCtrl();
            Info = "người dùng";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.AppUserModelListCast(_uICtrl.ObjModels, ref _appUsers);
            gridControl1.DataSource = _appUsers;
            // The stored password is a hash: it is not shown.
            if (gridView1.Columns["Password"] != null)
                gridView1.Columns["Password"].Visible = false;
        }

        protected override void RefeshDataSource()
        {
            Mapper.AppUserModelListCast(_uICtrl.ObjModels, ref _appUsers);
        }

        /// <summary>
        /// A user has no code: pickers show the user name.
        /// </summary>
        public override string SelectedCode
        {
            get { return Convert.ToString(GetCellValue(gridView1.FocusedRowHandle, "UserName")); }
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new AppUserFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        public override object GetDictionary(string name)
        {
            if (name == "Status")
                return AppUserModel.GetStatusDictionary();
            else if (name == "Kind")
                return AppUserModel.GetKindsDictionary();
            return null;
        }

        private void AppUserListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
