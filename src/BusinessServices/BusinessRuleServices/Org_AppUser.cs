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
    /// Đối tượng nghiệp vụ Org_AppUser (bảng Org_AppUser).
    /// </summary>
    public class Org_AppUser : BusinessObject
    {
        private Org_AppUserDTO _obj;

        public Org_AppUser()
        {
        }

        /// <summary>
        /// dto phải là Org_AppUserDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Org_AppUser(ObjectDTO dto)
        {
            _obj = (Org_AppUserDTO)dto;
            _dtoObj = dto;
            //R01: Đơn vị không được rỗng
            AddRule(new ValidateRequired("OrgID", "Đơn vị"));
            //R02: Người dùng không được rỗng
            AddRule(new ValidateRequired("AppUserID", "Người dùng"));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự Org_AppUserColumns) sang IList&lt;Org_AppUserDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<Org_AppUserDTO> UnPackFromStringArray(string[][] table)
        {
            IList<Org_AppUserDTO> list = new List<Org_AppUserDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                Org_AppUserDTO item = new Org_AppUserDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)Org_AppUserColumns.ID));
                item.OrgID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)Org_AppUserColumns.OrgID));
                item.AppUserID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)Org_AppUserColumns.AppUserID));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi Org_AppUserDTO sang mảng chuỗi theo thứ tự mà Org_AppUserDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(Org_AppUserDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.OrgID),
                Convert.ToString(obj.AppUserID)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static Org_AppUserDTO GetAOrg_AppUserByCol(Org_AppUserColumns col, string value)
        {
            IList<Org_AppUserDTO> list = GetOrg_AppUsersByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<Org_AppUserDTO> GetOrg_AppUsersByCol(Org_AppUserColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != Org_AppUserColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            Org_AppUserDT.GetOrg_AppUsersByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static Org_AppUserDTO GetOrg_AppUserByID(Guid id)
        {
            return GetAOrg_AppUserByCol(Org_AppUserColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetOrg_AppUserList()
        {
            return BRUtil.ToObjectDTOs(GetOrg_AppUsersByCol(Org_AppUserColumns.All, null));
        }

        internal static IList<Org_AppUserDTO> GetAll()
        {
            return GetOrg_AppUsersByCol(Org_AppUserColumns.All, null);
        }

        public static IList<Org_AppUserDTO> GetOrg_AppUsersByOrgID(Guid value)
        {
            return GetOrg_AppUsersByCol(Org_AppUserColumns.OrgID, value.ToString());
        }

        public static IList<Org_AppUserDTO> GetOrg_AppUsersByAppUserID(Guid value)
        {
            return GetOrg_AppUsersByCol(Org_AppUserColumns.AppUserID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            Org_AppUserDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return Org_AppUserDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Org_AppUser", id, "");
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
            return BRUtil.Write(delegate { return Org_AppUserDT.Insert(row); }, ObjectCommand.Create, "Org_AppUser", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            Org_AppUserDTO old = GetAOrg_AppUserByCol(Org_AppUserColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return Org_AppUserDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Org_AppUser", _obj.ID, diff);
        }
        #endregion

        /// <summary>
        /// Bỏ một người dùng khỏi đơn vị (OrgFrm): xóa dòng liên kết có ID này.
        /// </summary>
        public static bool DeleteByID(Guid id)
        {
            string msg = "";
            return DeleteByID(id, ref msg);
        }
    }
}
