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
    /// Đối tượng nghiệp vụ PriorityPolicyDetail (bảng PriorityPolicyDetail).
    /// </summary>
    public class PriorityPolicyDetail : BusinessObject
    {
        private PriorityPolicyDetailDTO _obj;

        public PriorityPolicyDetail()
        {
        }

        /// <summary>
        /// dto phải là PriorityPolicyDetailDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public PriorityPolicyDetail(ObjectDTO dto)
        {
            _obj = (PriorityPolicyDetailDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Chính sách giá ưu tiên không được rỗng
            AddRule(new ValidateRequired("PriorityPolicyID", "Chính sách giá ưu tiên"));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự PriorityPolicyDetailColumns) sang IList&lt;PriorityPolicyDetailDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<PriorityPolicyDetailDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PriorityPolicyDetailDTO> list = new List<PriorityPolicyDetailDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                PriorityPolicyDetailDTO item = new PriorityPolicyDetailDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PriorityPolicyDetailColumns.ID));
                item.PriorityPolicyID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PriorityPolicyDetailColumns.PriorityPolicyID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriorityPolicyDetailColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriorityPolicyDetailColumns.Name));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriorityPolicyDetailColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi PriorityPolicyDetailDTO sang mảng chuỗi theo thứ tự mà PriorityPolicyDetailDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(PriorityPolicyDetailDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.PriorityPolicyID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static PriorityPolicyDetailDTO GetAPriorityPolicyDetailByCol(PriorityPolicyDetailColumns col, string value)
        {
            IList<PriorityPolicyDetailDTO> list = GetPriorityPolicyDetailsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<PriorityPolicyDetailDTO> GetPriorityPolicyDetailsByCol(PriorityPolicyDetailColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != PriorityPolicyDetailColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            PriorityPolicyDetailDT.GetPriorityPolicyDetailsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static PriorityPolicyDetailDTO GetPriorityPolicyDetailByID(Guid id)
        {
            return GetAPriorityPolicyDetailByCol(PriorityPolicyDetailColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPriorityPolicyDetailList()
        {
            return BRUtil.ToObjectDTOs(GetPriorityPolicyDetailsByCol(PriorityPolicyDetailColumns.All, null));
        }

        internal static IList<PriorityPolicyDetailDTO> GetAll()
        {
            return GetPriorityPolicyDetailsByCol(PriorityPolicyDetailColumns.All, null);
        }

        public static PriorityPolicyDetailDTO GetPriorityPolicyDetailByCode(string code)
        {
            if (code == null)
                return null;
            return GetAPriorityPolicyDetailByCol(PriorityPolicyDetailColumns.Code, code);
        }

        public static IList<PriorityPolicyDetailDTO> GetPriorityPolicyDetailsByPriorityPolicyID(Guid value)
        {
            return GetPriorityPolicyDetailsByCol(PriorityPolicyDetailColumns.PriorityPolicyID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PriorityPolicyDetailDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return PriorityPolicyDetailDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "PriorityPolicyDetail", id, "");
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
            return BRUtil.Write(delegate { return PriorityPolicyDetailDT.Insert(row); }, ObjectCommand.Create, "PriorityPolicyDetail", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            PriorityPolicyDetailDTO old = GetAPriorityPolicyDetailByCol(PriorityPolicyDetailColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return PriorityPolicyDetailDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "PriorityPolicyDetail", _obj.ID, diff);
        }
        #endregion
    }
}
