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
    /// Đối tượng nghiệp vụ Group (bảng Group).
    /// </summary>
    public class Group : BusinessObject
    {
        private GroupDTO _obj;

        public Group()
        {
        }

        /// <summary>
        /// dto phải là GroupDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Group(ObjectDTO dto)
        {
            _obj = (GroupDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAGroupByCol(GroupColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự GroupColumns) sang IList&lt;GroupDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<GroupDTO> UnPackFromStringArray(string[][] table)
        {
            IList<GroupDTO> list = new List<GroupDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                GroupDTO item = new GroupDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)GroupColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)GroupColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)GroupColumns.Name));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)GroupColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi GroupDTO sang mảng chuỗi theo thứ tự mà GroupDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(GroupDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Description)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static GroupDTO GetAGroupByCol(GroupColumns col, string value)
        {
            IList<GroupDTO> list = GetGroupsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<GroupDTO> GetGroupsByCol(GroupColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != GroupColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            GroupDT.GetGroupsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static GroupDTO GetGroupByID(Guid id)
        {
            return GetAGroupByCol(GroupColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetGroupList()
        {
            return BRUtil.ToObjectDTOs(GetGroupsByCol(GroupColumns.All, null));
        }

        internal static IList<GroupDTO> GetAll()
        {
            return GetGroupsByCol(GroupColumns.All, null);
        }

        public static GroupDTO GetGroupByCode(string code)
        {
            if (code == null)
                return null;
            return GetAGroupByCol(GroupColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            GroupDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return GroupDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Group", id, "");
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
            return BRUtil.Write(delegate { return GroupDT.Insert(row); }, ObjectCommand.Create, "Group", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            GroupDTO old = GetAGroupByCol(GroupColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return GroupDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Group", _obj.ID, diff);
        }
        #endregion
    }
}
