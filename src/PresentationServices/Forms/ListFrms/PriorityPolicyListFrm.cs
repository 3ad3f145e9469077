/*
 * Lists priority policy records in the inherited list form's grid. Unlike sibling list forms, the
 * constructor creates no detail form. A PriorityPolicyFrm is built lazily by LoadDetailFrm, which
 * runs from the Load handler wired in the designer. Grid data comes from a controller search
 * mapped into PriorityPolicys.
 */
using System.Collections.Generic;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class PriorityPolicyListFrm : ListObjectsFrm
    {
        public PriorityPolicyListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIPriorityPolicyListCtrl();
            Info = "giá ưu tiên";
        }

        IList<PriorityPolicyModel> PriorityPolicys = new List<PriorityPolicyModel>();
        /// <summary>
        /// Searches with the current search string, then maps the controller's models into the list
        /// bound to the grid.
        /// </summary>
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.PriorityPolicyModelListCast(_uICtrl.ObjModels, ref PriorityPolicys);
            gridControl1.DataSource = PriorityPolicys;
        }
        protected override void RefeshDataSource()
        {
            Mapper.PriorityPolicyModelListCast(_uICtrl.ObjModels, ref PriorityPolicys);
        }
        public override void LoadDetailFrm()
        {
            // Only the first call builds the form, so later calls keep the existing instance and
            // its original settings.
            if (DetailFrm == null)
            {
                DetailFrm = new PriorityPolicyFrm();
                // BusinessObject and Info are copied once at creation; later changes on this list
                // form are not pushed to the detail form.
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }
        private void PriorityPolicyListFrm_Load(object sender, System.EventArgs e)
        {
            LoadDetailFrm();
        }

        public override object GetDictionary(string name)
        {
            // The name argument is ignored, so every lookup gets the status dictionary.
            return PriorityPolicyModel.GetStatusDictionary();
        }
    }
}
