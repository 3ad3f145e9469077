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
    /// Đối tượng nghiệp vụ Target (bảng Target).
    /// </summary>
    public class Target : BusinessObject
    {
        private TargetDTO _obj;

        public Target()
        {
        }

        /// <summary>
        /// dto phải là TargetDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Target(ObjectDTO dto)
        {
            _obj = (TargetDTO)dto;
            _dtoObj = dto;
            //R01: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự TargetColumns) sang IList&lt;TargetDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<TargetDTO> UnPackFromStringArray(string[][] table)
        {
            IList<TargetDTO> list = new List<TargetDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                TargetDTO item = new TargetDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)TargetColumns.ID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TargetColumns.Name));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TargetColumns.Note));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi TargetDTO sang mảng chuỗi theo thứ tự mà TargetDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(TargetDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Note)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static TargetDTO GetATargetByCol(TargetColumns col, string value)
        {
            IList<TargetDTO> list = GetTargetsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<TargetDTO> GetTargetsByCol(TargetColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != TargetColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            TargetDT.GetTargetsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static TargetDTO GetTargetByID(Guid id)
        {
            return GetATargetByCol(TargetColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetTargetList()
        {
            return BRUtil.ToObjectDTOs(GetTargetsByCol(TargetColumns.All, null));
        }

        internal static IList<TargetDTO> GetAll()
        {
            return GetTargetsByCol(TargetColumns.All, null);
        }

        public static TargetDTO GetTargetByName(string value)
        {
            if (value == null)
                return null;
            return GetATargetByCol(TargetColumns.Name, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            TargetDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return TargetDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Target", id, "");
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
            return BRUtil.Write(delegate { return TargetDT.Insert(row); }, ObjectCommand.Create, "Target", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            TargetDTO old = GetATargetByCol(TargetColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return TargetDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Target", _obj.ID, diff);
        }
        #endregion
    }
}
