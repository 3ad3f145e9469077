/*
 * Shows contract type models in the inherited grid. BindData searches, maps the controller's
 * ObjModels into ContractTypes and binds them, and RefeshDataSource re-maps without searching. The
 * ContractTypeFrm detail form is created on Load and receives the BusinessObject and the Info
 * label set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class ContractTypeListFrm : ListObjectsFrm
    {
        // Tạo 1 danh sách cái ContractTypeModel
        IList<ContractTypeModel> ContractTypes = new List<ContractTypeModel>();

        public ContractTypeListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIContractTypeListCtrl();
            Info = "loại hợp đồng";
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.ContractTypeModelListCast(_uICtrl.ObjModels, ref ContractTypes);
            gridControl1.DataSource = ContractTypes;
        }

        protected override void RefeshDataSource()
        {
            // This does not search again or reassign gridControl1.DataSource.
            Mapper.ContractTypeModelListCast(_uICtrl.ObjModels, ref ContractTypes);
        }

        public override void LoadDetailFrm()
        {
            // Repeated calls reuse the detail form instead of creating another one.
            if (DetailFrm == null)
            {
                DetailFrm = new ContractTypeFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ContractTypeListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
