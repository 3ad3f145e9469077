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
    /// Đối tượng nghiệp vụ CUTSplit (bảng CUTSplit).
    /// </summary>
    public class CUTSplit : BusinessObject
    {
        private CUTSplitDTO _obj;

        public CUTSplit()
        {
        }

        /// <summary>
        /// dto phải là CUTSplitDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public CUTSplit(ObjectDTO dto)
        {
            _obj = (CUTSplitDTO)dto;
            _dtoObj = dto;
            //R01: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R02: Block con không được rỗng
            AddRule(new ValidateRequired("SubBlockID", "Block con"));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự CUTSplitColumns) sang IList&lt;CUTSplitDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<CUTSplitDTO> UnPackFromStringArray(string[][] table)
        {
            IList<CUTSplitDTO> list = new List<CUTSplitDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                CUTSplitDTO item = new CUTSplitDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CUTSplitColumns.ID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CUTSplitColumns.Name));
                item.Order = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)CUTSplitColumns.Order));
                item.SubBlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CUTSplitColumns.SubBlockID));
                item.Status = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)CUTSplitColumns.Status));
                item.Duration = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)CUTSplitColumns.Duration));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi CUTSplitDTO sang mảng chuỗi theo thứ tự mà CUTSplitDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(CUTSplitDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Order),
                Convert.ToString(obj.SubBlockID),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Duration)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static CUTSplitDTO GetACUTSplitByCol(CUTSplitColumns col, string value)
        {
            IList<CUTSplitDTO> list = GetCUTSplitsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<CUTSplitDTO> GetCUTSplitsByCol(CUTSplitColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != CUTSplitColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            CUTSplitDT.GetCUTSplitsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static CUTSplitDTO GetCUTSplitByID(Guid id)
        {
            return GetACUTSplitByCol(CUTSplitColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetCUTSplitList()
        {
            return BRUtil.ToObjectDTOs(GetCUTSplitsByCol(CUTSplitColumns.All, null));
        }

        internal static IList<CUTSplitDTO> GetAll()
        {
            return GetCUTSplitsByCol(CUTSplitColumns.All, null);
        }

        public static IList<CUTSplitDTO> GetCUTSplitsBySubBlockID(Guid value)
        {
            return GetCUTSplitsByCol(CUTSplitColumns.SubBlockID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            CUTSplitDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return CUTSplitDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "CUTSplit", id, "");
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
            return BRUtil.Write(delegate { return CUTSplitDT.Insert(row); }, ObjectCommand.Create, "CUTSplit", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            CUTSplitDTO old = GetACUTSplitByCol(CUTSplitColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return CUTSplitDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "CUTSplit", _obj.ID, diff);
        }
        #endregion
    }
}
