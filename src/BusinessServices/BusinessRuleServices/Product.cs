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
    /// Đối tượng nghiệp vụ Product (bảng Product).
    /// </summary>
    public class Product : BusinessObject
    {
        private ProductDTO _obj;

        public Product()
        {
        }

        /// <summary>
        /// dto phải là ProductDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Product(ObjectDTO dto)
        {
            _obj = (ProductDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAProductByCol(ProductColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ProductColumns) sang IList&lt;ProductDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ProductDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ProductDTO> list = new List<ProductDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ProductDTO item = new ProductDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ProductColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProductColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProductColumns.Name));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProductColumns.Description));
                item.ProductCategoryID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ProductColumns.ProductCategoryID));
                item.BrandName = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProductColumns.BrandName));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ProductDTO sang mảng chuỗi theo thứ tự mà ProductDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ProductDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.ProductCategoryID),
                Convert.ToString(obj.BrandName),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ProductDTO GetAProductByCol(ProductColumns col, string value)
        {
            IList<ProductDTO> list = GetProductsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ProductDTO> GetProductsByCol(ProductColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ProductColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ProductDT.GetProductsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ProductDTO GetProductByID(Guid id)
        {
            return GetAProductByCol(ProductColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetProductList()
        {
            return BRUtil.ToObjectDTOs(GetProductsByCol(ProductColumns.All, null));
        }

        internal static IList<ProductDTO> GetAll()
        {
            return GetProductsByCol(ProductColumns.All, null);
        }

        public static ProductDTO GetProductByCode(string code)
        {
            if (code == null)
                return null;
            return GetAProductByCol(ProductColumns.Code, code);
        }

        public static IList<ProductDTO> GetProductsByProductCategoryID(Guid value)
        {
            return GetProductsByCol(ProductColumns.ProductCategoryID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ProductDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return ProductDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Product", id, "");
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
            return BRUtil.Write(delegate { return ProductDT.Insert(row); }, ObjectCommand.Create, "Product", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ProductDTO old = GetAProductByCol(ProductColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ProductDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Product", _obj.ID, diff);
        }
        #endregion
    }
}
