using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Đối tượng nghiệp vụ ProductCategory (bảng ProductCategory).
    /// </summary>
    public class ProductCategory : BusinessObject
    {
        private ProductCategoryDTO _obj;

        public ProductCategory()
        {
        }

        /// <summary>
        /// dto phải là ProductCategoryDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public ProductCategory(ObjectDTO dto)
        {
            _obj = (ProductCategoryDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAProductCategoryByCol(ProductCategoryColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ProductCategoryColumns) sang IList&lt;ProductCategoryDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ProductCategoryDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ProductCategoryDTO> list = new List<ProductCategoryDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ProductCategoryDTO item = new ProductCategoryDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ProductCategoryColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProductCategoryColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProductCategoryColumns.Name));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProductCategoryColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ProductCategoryDTO sang mảng chuỗi theo thứ tự mà ProductCategoryDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ProductCategoryDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ProductCategoryDTO GetAProductCategoryByCol(ProductCategoryColumns col, string value)
        {
            IList<ProductCategoryDTO> list = GetProductCategorysByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ProductCategoryDTO> GetProductCategorysByCol(ProductCategoryColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ProductCategoryColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ProductCategoryDT.GetProductCategorysByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ProductCategoryDTO GetProductCategoryByID(Guid id)
        {
            return GetAProductCategoryByCol(ProductCategoryColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetProductCategoryList()
        {
            return BRUtil.ToObjectDTOs(GetProductCategorysByCol(ProductCategoryColumns.All, null));
        }

        internal static IList<ProductCategoryDTO> GetAll()
        {
            return GetProductCategorysByCol(ProductCategoryColumns.All, null);
        }

        public static ProductCategoryDTO GetProductCategoryByCode(string code)
        {
            if (code == null)
                return null;
            return GetAProductCategoryByCol(ProductCategoryColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ProductCategoryDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return ProductCategoryDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "ProductCategory", id, "");
        }
        #endregion

        #region Instance methods
        /// <summary>
        /// Bản ghi chưa có ID được cấp ID mới trước khi lưu.
        /// </summary>
        public bool Save()
        {
            if (!Validate())
                return false;
            if (_obj.ID == Guid.Empty)
                _obj.ID = Guid.NewGuid();
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ProductCategoryDT.Insert(row); }, ObjectCommand.Create, "ProductCategory", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ProductCategoryDTO old = GetAProductCategoryByCol(ProductCategoryColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ProductCategoryDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "ProductCategory", _obj.ID, diff);
        }
        #endregion
    }
}
