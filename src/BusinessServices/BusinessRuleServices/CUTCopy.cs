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
    /// Đối tượng nghiệp vụ CUTCopy (bảng CUTCopy).
    /// </summary>
    public class CUTCopy : BusinessObject
    {
        private CUTCopyDTO _obj;

        public CUTCopy()
        {
        }

        /// <summary>
        /// dto phải là CUTCopyDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public CUTCopy(ObjectDTO dto)
        {
            _obj = (CUTCopyDTO)dto;
            _dtoObj = dto;
            //R01: Block không được rỗng
            AddRule(new ValidateRequired("BlockID", "Block"));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự CUTCopyColumns) sang IList&lt;CUTCopyDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<CUTCopyDTO> UnPackFromStringArray(string[][] table)
        {
            IList<CUTCopyDTO> list = new List<CUTCopyDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                CUTCopyDTO item = new CUTCopyDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CUTCopyColumns.ID));
                item.BlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CUTCopyColumns.BlockID));
                item.SubBlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CUTCopyColumns.SubBlockID));
                item.DisplayName = DBToVarConverter.ToString(BRUtil.Cell(row, (int)CUTCopyColumns.DisplayName));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi CUTCopyDTO sang mảng chuỗi theo thứ tự mà CUTCopyDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(CUTCopyDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.BlockID),
                Convert.ToString(obj.SubBlockID),
                Convert.ToString(obj.DisplayName),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static CUTCopyDTO GetACUTCopyByCol(CUTCopyColumns col, string value)
        {
            IList<CUTCopyDTO> list = GetCUTCopysByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<CUTCopyDTO> GetCUTCopysByCol(CUTCopyColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != CUTCopyColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            CUTCopyDT.GetCUTCopysByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static CUTCopyDTO GetCUTCopyByID(Guid id)
        {
            return GetACUTCopyByCol(CUTCopyColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetCUTCopyList()
        {
            return BRUtil.ToObjectDTOs(GetCUTCopysByCol(CUTCopyColumns.All, null));
        }

        internal static IList<CUTCopyDTO> GetAll()
        {
            return GetCUTCopysByCol(CUTCopyColumns.All, null);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            CUTCopyDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return CUTCopyDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "CUTCopy", id, "");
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
            return BRUtil.Write(delegate { return CUTCopyDT.Insert(row); }, ObjectCommand.Create, "CUTCopy", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            CUTCopyDTO old = GetACUTCopyByCol(CUTCopyColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return CUTCopyDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "CUTCopy", _obj.ID, diff);
        }
        #endregion
    }
}
