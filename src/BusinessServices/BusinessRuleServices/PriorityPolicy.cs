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
    /// Đối tượng nghiệp vụ PriorityPolicy (bảng PriorityPolicy).
    /// </summary>
    public class PriorityPolicy : BusinessObject
    {
        private PriorityPolicyDTO _obj;

        public PriorityPolicy()
        {
        }

        /// <summary>
        /// dto phải là PriorityPolicyDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public PriorityPolicy(ObjectDTO dto)
        {
            _obj = (PriorityPolicyDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAPriorityPolicyByCol(PriorityPolicyColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự PriorityPolicyColumns) sang IList&lt;PriorityPolicyDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<PriorityPolicyDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PriorityPolicyDTO> list = new List<PriorityPolicyDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                PriorityPolicyDTO item = new PriorityPolicyDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PriorityPolicyColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriorityPolicyColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriorityPolicyColumns.Name));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)PriorityPolicyColumns.Status));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriorityPolicyColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi PriorityPolicyDTO sang mảng chuỗi theo thứ tự mà PriorityPolicyDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(PriorityPolicyDTO obj)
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
        private static PriorityPolicyDTO GetAPriorityPolicyByCol(PriorityPolicyColumns col, string value)
        {
            IList<PriorityPolicyDTO> list = GetPriorityPolicysByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<PriorityPolicyDTO> GetPriorityPolicysByCol(PriorityPolicyColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != PriorityPolicyColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            PriorityPolicyDT.GetPriorityPolicysByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static PriorityPolicyDTO GetPriorityPolicyByID(Guid id)
        {
            return GetAPriorityPolicyByCol(PriorityPolicyColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPriorityPolicyList()
        {
            return BRUtil.ToObjectDTOs(GetPriorityPolicysByCol(PriorityPolicyColumns.All, null));
        }

        internal static IList<PriorityPolicyDTO> GetAll()
        {
            return GetPriorityPolicysByCol(PriorityPolicyColumns.All, null);
        }

        public static PriorityPolicyDTO GetPriorityPolicyByCode(string code)
        {
            if (code == null)
                return null;
            return GetAPriorityPolicyByCol(PriorityPolicyColumns.Code, code);
        }

        public static PriorityPolicyDTO GetPriorityByID(Guid value)
        {
            return GetAPriorityPolicyByCol(PriorityPolicyColumns.ID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PriorityPolicyDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return PriorityPolicyDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "PriorityPolicy", id, "");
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
            return BRUtil.Write(delegate { return PriorityPolicyDT.Insert(row); }, ObjectCommand.Create, "PriorityPolicy", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            PriorityPolicyDTO old = GetAPriorityPolicyByCol(PriorityPolicyColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return PriorityPolicyDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "PriorityPolicy", _obj.ID, diff);
        }
        #endregion
    }
}
