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
    /// Đối tượng nghiệp vụ Employee (bảng Employee).
    /// </summary>
    public class Employee : BusinessObject
    {
        private EmployeeDTO _obj;

        public Employee()
        {
        }

        /// <summary>
        /// dto phải là EmployeeDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Employee(ObjectDTO dto)
        {
            _obj = (EmployeeDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAEmployeeByCol(EmployeeColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự EmployeeColumns) sang IList&lt;EmployeeDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<EmployeeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<EmployeeDTO> list = new List<EmployeeDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                EmployeeDTO item = new EmployeeDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)EmployeeColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)EmployeeColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)EmployeeColumns.Name));
                item.Address = DBToVarConverter.ToString(BRUtil.Cell(row, (int)EmployeeColumns.Address));
                item.Phone = DBToVarConverter.ToString(BRUtil.Cell(row, (int)EmployeeColumns.Phone));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)EmployeeColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi EmployeeDTO sang mảng chuỗi theo thứ tự mà EmployeeDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(EmployeeDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Address),
                Convert.ToString(obj.Phone),
                Convert.ToString(obj.Description)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static EmployeeDTO GetAEmployeeByCol(EmployeeColumns col, string value)
        {
            IList<EmployeeDTO> list = GetEmployeesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<EmployeeDTO> GetEmployeesByCol(EmployeeColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != EmployeeColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            EmployeeDT.GetEmployeesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static EmployeeDTO GetEmployeeByID(Guid id)
        {
            return GetAEmployeeByCol(EmployeeColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetEmployeeList()
        {
            return BRUtil.ToObjectDTOs(GetEmployeesByCol(EmployeeColumns.All, null));
        }

        internal static IList<EmployeeDTO> GetAll()
        {
            return GetEmployeesByCol(EmployeeColumns.All, null);
        }

        public static EmployeeDTO GetEmployeeByCode(string code)
        {
            if (code == null)
                return null;
            return GetAEmployeeByCol(EmployeeColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            EmployeeDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return EmployeeDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Employee", id, "");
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
            return BRUtil.Write(delegate { return EmployeeDT.Insert(row); }, ObjectCommand.Create, "Employee", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            EmployeeDTO old = GetAEmployeeByCol(EmployeeColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return EmployeeDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Employee", _obj.ID, diff);
        }
        #endregion
    }
}
