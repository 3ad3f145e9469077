/*
 * Connects product categories to the generic UCManageInfoCtrl. Each override hands one operation
 * (building the business object, saving, updating, fetching by ID or code, listing, searching,
 * deleting) to a ProductCategory instance or static member and returns its result unchanged.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Danh mục ngành hàng (nhóm sản phẩm).
    /// </summary>
    public class UCManageProductCategoryCtrl : UCManageInfoCtrl<ProductCategoryDTO, ProductCategory>
    {
        protected override ProductCategory CreateBusinessObject(ObjectDTO dto)
        {
            // The DTO goes to the ProductCategory constructor as given, with no type check here.
            return new ProductCategory(dto);
        }

        protected override bool SaveObject(ProductCategory bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(ProductCategory bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return ProductCategory.GetProductCategoryByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return ProductCategory.GetProductCategoryByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return ProductCategory.GetProductCategoryList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return ProductCategory.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // msg is passed by reference so DeleteByID can set text for the caller alongside its
            // bool result.
            return ProductCategory.DeleteByID(id, ref msg);
        }
    }
}
