using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class EmployeeListFrm : ListObjectsFrm
    {
        // Danh sách nhân viên đang hiển thị trên lưới
        IList<EmployeeModel> _employees = new List<EmployeeModel>();

        /// <summary>
        /// Employee list screen; also the picker of AppUserFrm. The chosen row is edited in
        /// EmployeeFrm.
        /// </summary>
        public EmployeeListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIEmployeeListCtrl();
            Info = "nhân viên";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.EmployeeModelListCast(_uICtrl.ObjModels, ref _employees);
            gridControl1.DataSource = _employees;
        }

        protected override void RefeshDataSource()
        {
            Mapper.EmployeeModelListCast(_uICtrl.ObjModels, ref _employees);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new EmployeeFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void EmployeeListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
