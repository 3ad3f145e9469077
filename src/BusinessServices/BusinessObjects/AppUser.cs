using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;

namespace ELVELIA.BusinessServices.BusinessObjects
{
    /// <summary>
    /// Người dùng (bảng AppUser). Mật khẩu được lưu dạng băm (Encrypter.Hash), là dạng mà
    /// SecurityManager.Authenticate so sánh: Save băm mật khẩu của DTO; Update chỉ băm khi mật khẩu
    /// khác giá trị (đã băm) đang lưu. DTO của người gọi không bị thay đổi.
    /// </summary>
    public class AppUser : BusinessObject
    {
        private AppUserDTO _obj;

        public AppUser()
        {
        }

        /// <summary>
        /// dto phải là AppUserDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public AppUser(ObjectDTO dto)
        {
            _obj = (AppUserDTO)dto;
            _dtoObj = dto;
            //R01: Tên đăng nhập không được rỗng
            AddRule(new ValidateRequired("UserName", "Tên đăng nhập"));
            //R02: Mật khẩu không được rỗng
            AddRule(new ValidateRequired("Password", "Mật khẩu"));
            //R03: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("ValidFromDate", "ValidToDate", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            //R04: Tên đăng nhập không được trùng với bản ghi đã có
            AddRule(new ValidateCode("UserName", "ID", "Tên đăng nhập", _obj.UserName == null ? null : GetAAppUserByCol(AppUserColumns.UserName, _obj.UserName)));
            AddRule(new ValidateLength("UserName", "Tên đăng nhập", 1, 50));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự AppUserColumns) sang IList&lt;AppUserDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<AppUserDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AppUserDTO> list = new List<AppUserDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                AppUserDTO item = new AppUserDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AppUserColumns.ID));
                item.OrgID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AppUserColumns.OrgID));
                item.UserName = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AppUserColumns.UserName));
                item.Password = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AppUserColumns.Password));
                item.ValidFromDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)AppUserColumns.ValidFromDate));
                item.ValidToDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)AppUserColumns.ValidToDate));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)AppUserColumns.Status));
                item.Kind = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)AppUserColumns.Kind));
                item.EmployeeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AppUserColumns.EmployeeID));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi AppUserDTO sang mảng chuỗi theo thứ tự mà AppUserDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(AppUserDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.OrgID),
                Convert.ToString(obj.UserName),
                Convert.ToString(obj.Password),
                Convert.ToString(obj.ValidFromDate),
                Convert.ToString(obj.ValidToDate),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Kind),
                Convert.ToString(obj.EmployeeID)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static AppUserDTO GetAAppUserByCol(AppUserColumns col, string value)
        {
            IList<AppUserDTO> list = GetAppUsersByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<AppUserDTO> GetAppUsersByCol(AppUserColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != AppUserColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            AppUserDT.GetAppUsersByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static AppUserDTO GetAppUserByID(Guid id)
        {
            return GetAAppUserByCol(AppUserColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetAppUserList()
        {
            return BRUtil.ToObjectDTOs(GetAppUsersByCol(AppUserColumns.All, null));
        }

        internal static IList<AppUserDTO> GetAll()
        {
            return GetAppUsersByCol(AppUserColumns.All, null);
        }

        public static AppUserDTO GetAppUserByCode(string code)
        {
            if (code == null)
                return null;
            return GetAAppUserByCol(AppUserColumns.UserName, code);
        }

        public static AppUserDTO GetUserByUserName(string value)
        {
            if (value == null)
                return null;
            return GetAAppUserByCol(AppUserColumns.UserName, value.ToString());
        }

        public static AppUserDTO GetUserByID(Guid value)
        {
            return GetAAppUserByCol(AppUserColumns.ID, value.ToString());
        }

        public static IList<AppUserDTO> GetUsersByEmployeeID(Guid value)
        {
            return GetAppUsersByCol(AppUserColumns.EmployeeID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            AppUserDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return AppUserDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "AppUser", id, "");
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
            // Lưu mật khẩu dạng băm.
            row[(int)AppUserColumns.Password] = ELVELIA.Encryption.Encrypter.Hash(_obj.Password);
            return BRUtil.Write(delegate { return AppUserDT.Insert(row); }, ObjectCommand.Create, "AppUser", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            AppUserDTO old = GetAAppUserByCol(AppUserColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            // Mật khẩu giữ nguyên thì đã là giá trị băm; mật khẩu mới được băm.
            if (_obj.Password != old.Password)
                row[(int)AppUserColumns.Password] = ELVELIA.Encryption.Encrypter.Hash(_obj.Password);
            return BRUtil.Write(delegate { return AppUserDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "AppUser", _obj.ID, diff);
        }
        #endregion

        public static IList<ObjectDTO> GetUserList()
        {
            return GetAppUserList();
        }
    }
}
