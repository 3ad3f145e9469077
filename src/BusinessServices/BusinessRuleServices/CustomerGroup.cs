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
    /// Đối tượng nghiệp vụ CustomerGroup (bảng CustomerGroup).
    /// </summary>
    public class CustomerGroup : BusinessObject
    {
        private CustomerGroupDTO _obj;

        public CustomerGroup()
        {
        }

        /// <summary>
        /// dto phải là CustomerGroupDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public CustomerGroup(ObjectDTO dto)
        {
            _obj = (CustomerGroupDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetACustomerGroupByCol(CustomerGroupColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự CustomerGroupColumns) sang IList&lt;CustomerGroupDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<CustomerGroupDTO> UnPackFromStringArray(string[][] table)
        {
            IList<CustomerGroupDTO> list = new List<CustomerGroupDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                CustomerGroupDTO item = new CustomerGroupDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CustomerGroupColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerGroupColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerGroupColumns.Name));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)CustomerGroupColumns.Status));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerGroupColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi CustomerGroupDTO sang mảng chuỗi theo thứ tự mà CustomerGroupDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(CustomerGroupDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static CustomerGroupDTO GetACustomerGroupByCol(CustomerGroupColumns col, string value)
        {
            IList<CustomerGroupDTO> list = GetCustomerGroupsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<CustomerGroupDTO> GetCustomerGroupsByCol(CustomerGroupColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != CustomerGroupColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            CustomerGroupDT.GetCustomerGroupsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static CustomerGroupDTO GetCustomerGroupByID(Guid id)
        {
            return GetACustomerGroupByCol(CustomerGroupColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetCustomerGroupList()
        {
            return BRUtil.ToObjectDTOs(GetCustomerGroupsByCol(CustomerGroupColumns.All, null));
        }

        internal static IList<CustomerGroupDTO> GetAll()
        {
            return GetCustomerGroupsByCol(CustomerGroupColumns.All, null);
        }

        public static CustomerGroupDTO GetCustomerGroupByCode(string code)
        {
            if (code == null)
                return null;
            return GetACustomerGroupByCol(CustomerGroupColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            CustomerGroupDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return CustomerGroupDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "CustomerGroup", id, "");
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
            return BRUtil.Write(delegate { return CustomerGroupDT.Insert(row); }, ObjectCommand.Create, "CustomerGroup", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            CustomerGroupDTO old = GetACustomerGroupByCol(CustomerGroupColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return CustomerGroupDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "CustomerGroup", _obj.ID, diff);
        }
        #endregion
    }
}
