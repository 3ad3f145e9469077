using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class PromotionListFrm : ListObjectsFrm
    {
        // Danh sách khuyến mãi đang hiển thị trên lưới
        IList<PromotionModel> _promotions = new List<PromotionModel>();

        /// <summary>
        /// Promotion (khuyến mãi) list screen; the chosen row is edited in PromotionFrm.
        /// </summary>
        public PromotionListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIPromotionListCtrl();
            Info = "khuyến mãi";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.PromotionModelListCast(_uICtrl.ObjModels, ref _promotions);
            gridControl1.DataSource = _promotions;
        }

        protected override void RefeshDataSource()
        {
            Mapper.PromotionModelListCast(_uICtrl.ObjModels, ref _promotions);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new PromotionFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// Every lookup name gets the ad style dictionary; the name argument is ignored.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return PromotionModel.GetAdStyleDic();
        }

        private void PromotionListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
