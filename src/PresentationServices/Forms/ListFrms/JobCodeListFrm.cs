using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class JobCodeListFrm : ListObjectsFrm
    {
        // Danh sách job code đang hiển thị trên lưới
        IList<JobCodeModel> _jobCodes = new List<JobCodeModel>();

        /// <summary>
        /// Job code list screen; the chosen row is edited in JobCodeFrm.
        /// </summary>
        public JobCodeListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIJobCodeListCtrl();
            Info = "job code";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.JobCodeModelListCast(_uICtrl.ObjModels, ref _jobCodes);
            gridControl1.DataSource = _jobCodes;
        }

        protected override void RefeshDataSource()
        {
            Mapper.JobCodeModelListCast(_uICtrl.ObjModels, ref _jobCodes);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new JobCodeFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void JobCodeListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
