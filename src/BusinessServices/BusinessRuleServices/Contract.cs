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
    /// Đối tượng nghiệp vụ Contract (bảng Contract).
    /// </summary>
    public class Contract : BusinessObject
    {
        private ContractDTO _obj;

        public Contract()
        {
        }

        /// <summary>
        /// dto phải là ContractDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Contract(ObjectDTO dto)
        {
            _obj = (ContractDTO)dto;
            _dtoObj = dto;
            //R01: Số hợp đồng không được rỗng
            AddRule(new ValidateRequired("Code", "Số hợp đồng"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Khách hàng không được rỗng
            AddRule(new ValidateRequired("CustomerID", "Khách hàng"));
            //R04: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            //R05: Số hợp đồng không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Số hợp đồng", _obj.Code == null ? null : GetAContractByCol(ContractColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Số hợp đồng", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ContractColumns) sang IList&lt;ContractDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ContractDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ContractDTO> list = new List<ContractDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ContractDTO item = new ContractDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractColumns.Name));
                item.CustomerID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractColumns.CustomerID));
                item.ContractTypeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractColumns.ContractTypeID));
                item.EmployeeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractColumns.EmployeeID));
                item.BlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractColumns.BlockID));
                item.SignDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ContractColumns.SignDate));
                item.ValidFrom = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ContractColumns.ValidFrom));
                item.ValidTo = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ContractColumns.ValidTo));
                item.SignSource = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractColumns.SignSource));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ContractColumns.Status));
                item.Content = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractColumns.Content));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractColumns.Description));
                item.CType = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)ContractColumns.CType));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ContractDTO sang mảng chuỗi theo thứ tự mà ContractDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ContractDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.CustomerID),
                Convert.ToString(obj.ContractTypeID),
                Convert.ToString(obj.EmployeeID),
                Convert.ToString(obj.BlockID),
                Convert.ToString(obj.SignDate),
                Convert.ToString(obj.ValidFrom),
                Convert.ToString(obj.ValidTo),
                Convert.ToString(obj.SignSource),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Content),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.CType),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ContractDTO GetAContractByCol(ContractColumns col, string value)
        {
            IList<ContractDTO> list = GetContractsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ContractDTO> GetContractsByCol(ContractColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ContractColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ContractDT.GetContractsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ContractDTO GetContractByID(Guid id)
        {
            return GetAContractByCol(ContractColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetContractList()
        {
            return BRUtil.ToObjectDTOs(GetContractsByCol(ContractColumns.All, null));
        }

        internal static IList<ContractDTO> GetAll()
        {
            return GetContractsByCol(ContractColumns.All, null);
        }

        public static ContractDTO GetContractByCode(string code)
        {
            if (code == null)
                return null;
            return GetAContractByCol(ContractColumns.Code, code);
        }

        public static IList<ContractDTO> GetContractsByCustomerID(Guid value)
        {
            return GetContractsByCol(ContractColumns.CustomerID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ContractDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            if (ContractSection.GetContractSectionByContractID(id).Count > 0)
            {
                msg = "Bạn phải xóa các điều khoản của hợp đồng trước";
                return false;
            }
            return BRUtil.Write(delegate { return ContractDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Contract", id, "");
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
            return BRUtil.Write(delegate { return ContractDT.Insert(row); }, ObjectCommand.Create, "Contract", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ContractDTO old = GetAContractByCol(ContractColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ContractDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Contract", _obj.ID, diff);
        }
        #endregion

        /// <summary>
        /// Điều khoản sectionID có tồn tại hay không.
        /// </summary>
        public static bool ExistSection(Guid sectionID)
        {
            return ContractSection.GetContractSectionByID(sectionID) != null;
        }
    }
}
