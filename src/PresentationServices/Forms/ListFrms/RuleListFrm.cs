/*
 * Shows rule models in the inherited grid. BindData searches with the current search string, maps
 * ObjModels into Rules and binds that list, while RefeshDataSource only re-maps. The RuleFrm
 * detail form is created on Load, after the constructor has set Info, so it gets that label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class RuleListFrm : ListObjectsFrm
    {
        //Tạo 1 danh sách cái RuleModel
        IList<RuleModel> Rules = new List<RuleModel>();

        public RuleListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIRuleListCtrl();
            Info = "Điều kiện";
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.RuleModelListCast(_uICtrl.ObjModels, ref Rules);
            gridControl1.DataSource = Rules;
        }

        protected override void RefeshDataSource()
        {
            Mapper.RuleModelListCast(_uICtrl.ObjModels, ref Rules);
        }

        public override void LoadDetailFrm()
        {
            // Repeated calls reuse the first detail form.
            if (DetailFrm == null)
            {
                DetailFrm = new RuleFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void RuleListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }

        public override object GetDictionary(string name)
        {
            // Rules have no lookup dictionary, so null is returned for every name.
            return null;
        }
    }
}
