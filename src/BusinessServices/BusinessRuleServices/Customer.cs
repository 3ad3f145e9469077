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
    /// Đối tượng nghiệp vụ Customer (bảng Customer).
    /// </summary>
    public class Customer : BusinessObject
    {
        private CustomerDTO _obj;

        public Customer()
        {
        }

        /// <summary>
        /// dto phải là CustomerDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Customer(ObjectDTO dto)
        {
            _obj = (CustomerDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetACustomerByCol(CustomerColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự CustomerColumns) sang IList&lt;CustomerDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<CustomerDTO> UnPackFromStringArray(string[][] table)
        {
            IList<CustomerDTO> list = new List<CustomerDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                CustomerDTO item = new CustomerDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CustomerColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.Name));
                item.PrintedName = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.PrintedName));
                item.Address = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.Address));
                item.Kind = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)CustomerColumns.Kind));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)CustomerColumns.Status));
                item.Phone = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.Phone));
                item.Fax = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.Fax));
                item.TaxCode = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.TaxCode));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.Description));
                item.CustomerGroupID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CustomerColumns.CustomerGroupID));
                item.ERPCode = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.ERPCode));
                item.Represent = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.Represent));
                item.Position = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CustomerColumns.Position));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi CustomerDTO sang mảng chuỗi theo thứ tự mà CustomerDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(CustomerDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.PrintedName),
                Convert.ToString(obj.Address),
                Convert.ToString(obj.Kind),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Phone),
                Convert.ToString(obj.Fax),
                Convert.ToString(obj.TaxCode),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.CustomerGroupID),
                Convert.ToString(obj.ERPCode),
                "",
                Convert.ToString(obj.Represent),
                Convert.ToString(obj.Position)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static CustomerDTO GetACustomerByCol(CustomerColumns col, string value)
        {
            IList<CustomerDTO> list = GetCustomersByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<CustomerDTO> GetCustomersByCol(CustomerColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != CustomerColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            CustomerDT.GetCustomersByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static CustomerDTO GetCustomerByID(Guid id)
        {
            return GetACustomerByCol(CustomerColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetCustomerList()
        {
            return BRUtil.ToObjectDTOs(GetCustomersByCol(CustomerColumns.All, null));
        }

        internal static IList<CustomerDTO> GetAll()
        {
            return GetCustomersByCol(CustomerColumns.All, null);
        }

        public static CustomerDTO GetCustomerByCode(string code)
        {
            if (code == null)
                return null;
            return GetACustomerByCol(CustomerColumns.Code, code);
        }

        public static IList<CustomerDTO> GetCustomersByCustomerGroupID(Guid value)
        {
            return GetCustomersByCol(CustomerColumns.CustomerGroupID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            CustomerDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return CustomerDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Customer", id, "");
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
            return BRUtil.Write(delegate { return CustomerDT.Insert(row); }, ObjectCommand.Create, "Customer", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            CustomerDTO old = GetACustomerByCol(CustomerColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return CustomerDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Customer", _obj.ID, diff);
        }
        #endregion

        /// <summary>
        /// dif = false: các khách hàng của khuyến mãi; dif = true: mọi khách hàng khác.
        /// </summary>
        public static IList<CustomerDTO> GetCustomerListByPromotion(Guid promotionID, bool dif)
        {
            string[][] table = null;
            CustomerDT.GetCustomerListByPromotion(promotionID.ToString(), dif, out table);
            return UnPackFromStringArray(table);
        }
    }
}
