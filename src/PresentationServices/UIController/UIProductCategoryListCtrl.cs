using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for product categories (ngành hàng); the search fields come from ProductCategory.xml.
    /// </summary>
    public class UIProductCategoryListCtrl : UIListCtrl
    {
        public UIProductCategoryListCtrl() : base()
        {
            _uCCtrl = new UCManageProductCategoryCtrl();
            ObjType = typeof(ProductCategoryModel);
            _searchConfigFile = "ProductCategory.xml";
        }
    }
}
