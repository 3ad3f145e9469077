using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class ProgramListFrm : ListObjectsFrm
    {
        // Danh sách chương trình đang hiển thị trên lưới
        IList<ProgramModel> _programs = new List<ProgramModel>();

        /// <summary>
        /// Programme list screen; the chosen row is edited in ProgramFrm.
        /// </summary>
        public ProgramListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIProgramListCtrl();
            Info = "chương trình";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.ProgramModelListCast(_uICtrl.ObjModels, ref _programs);
            gridControl1.DataSource = _programs;
        }

        protected override void RefeshDataSource()
        {
            Mapper.ProgramModelListCast(_uICtrl.ObjModels, ref _programs);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new ProgramFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ProgramListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
