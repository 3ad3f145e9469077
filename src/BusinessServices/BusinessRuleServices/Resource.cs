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
    /// Đối tượng nghiệp vụ Resource (bảng Resource).
    /// </summary>
    public class Resource : BusinessObject
    {
        private ResourceDTO _obj;

        public Resource()
        {
        }

        /// <summary>
        /// dto phải là ResourceDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Resource(ObjectDTO dto)
        {
            _obj = (ResourceDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAResourceByCol(ResourceColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ResourceColumns) sang IList&lt;ResourceDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ResourceDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ResourceDTO> list = new List<ResourceDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ResourceDTO item = new ResourceDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ResourceColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ResourceColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ResourceColumns.Name));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ResourceColumns.Description));
                item.Type = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)ResourceColumns.Type));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ResourceDTO sang mảng chuỗi theo thứ tự mà ResourceDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ResourceDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.Type),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ResourceDTO GetAResourceByCol(ResourceColumns col, string value)
        {
            IList<ResourceDTO> list = GetResourcesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ResourceDTO> GetResourcesByCol(ResourceColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ResourceColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ResourceDT.GetResourcesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ResourceDTO GetResourceByID(Guid id)
        {
            return GetAResourceByCol(ResourceColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetResourceList()
        {
            return BRUtil.ToObjectDTOs(GetResourcesByCol(ResourceColumns.All, null));
        }

        internal static IList<ResourceDTO> GetAll()
        {
            return GetResourcesByCol(ResourceColumns.All, null);
        }

        public static ResourceDTO GetResourceByCode(string code)
        {
            if (code == null)
                return null;
            return GetAResourceByCol(ResourceColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ResourceDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return ResourceDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Resource", id, "");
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
            return BRUtil.Write(delegate { return ResourceDT.Insert(row); }, ObjectCommand.Create, "Resource", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ResourceDTO old = GetAResourceByCol(ResourceColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ResourceDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Resource", _obj.ID, diff);
        }
        #endregion
    }
}
