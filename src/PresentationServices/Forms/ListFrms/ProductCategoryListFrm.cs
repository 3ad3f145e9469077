using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class ProductCategoryListFrm : ListObjectsFrm
    {
        // Danh sách ngành hàng đang hiển thị trên lưới
        IList<ProductCategoryModel> _productCategories = new List<ProductCategoryModel>();

        /// <summary>
        /// Product category (ngành hàng) list screen; the chosen row is edited in ProductCategoryFrm.
        /// </summary>
        public ProductCategoryListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIProductCategoryListCtrl();
            Info = "ngành hàng";
        }

        protected override void BindData()
        {
            // The search fills the controller's ObjModels, which the mapper then reads.
            _uICtrl.Search(GetSearchString());
            Mapper.ProductCategoryModelListCast(_uICtrl.ObjModels, ref _productCategories);
            gridControl1.DataSource = _productCategories;
        }

        protected override void RefeshDataSource()
        {
            Mapper.ProductCategoryModelListCast(_uICtrl.ObjModels, ref _productCategories);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new ProductCategoryFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ProductCategoryListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
