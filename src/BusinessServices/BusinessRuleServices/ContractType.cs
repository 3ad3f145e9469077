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
    /// Đối tượng nghiệp vụ ContractType (bảng ContractType).
    /// </summary>
    public class ContractType : BusinessObject
    {
        private ContractTypeDTO _obj;

        public ContractType()
        {
        }

        /// <summary>
        /// dto phải là ContractTypeDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public ContractType(ObjectDTO dto)
        {
            _obj = (ContractTypeDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAContractTypeByCol(ContractTypeColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ContractTypeColumns) sang IList&lt;ContractTypeDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ContractTypeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ContractTypeDTO> list = new List<ContractTypeDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ContractTypeDTO item = new ContractTypeDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractTypeColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractTypeColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractTypeColumns.Name));
                item.ContractSectionID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ContractTypeColumns.ContractSectionID));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ContractTypeColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ContractTypeDTO sang mảng chuỗi theo thứ tự mà ContractTypeDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ContractTypeDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.ContractSectionID),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ContractTypeDTO GetAContractTypeByCol(ContractTypeColumns col, string value)
        {
            IList<ContractTypeDTO> list = GetContractTypesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ContractTypeDTO> GetContractTypesByCol(ContractTypeColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ContractTypeColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ContractTypeDT.GetContractTypesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ContractTypeDTO GetContractTypeByID(Guid id)
        {
            return GetAContractTypeByCol(ContractTypeColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetContractTypeList()
        {
            return BRUtil.ToObjectDTOs(GetContractTypesByCol(ContractTypeColumns.All, null));
        }

        internal static IList<ContractTypeDTO> GetAll()
        {
            return GetContractTypesByCol(ContractTypeColumns.All, null);
        }

        public static ContractTypeDTO GetContractTypeByCode(string code)
        {
            if (code == null)
                return null;
            return GetAContractTypeByCol(ContractTypeColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ContractTypeDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return ContractTypeDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "ContractType", id, "");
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
            return BRUtil.Write(delegate { return ContractTypeDT.Insert(row); }, ObjectCommand.Create, "ContractType", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ContractTypeDTO old = GetAContractTypeByCol(ContractTypeColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ContractTypeDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "ContractType", _obj.ID, diff);
        }
        #endregion
    }
}
