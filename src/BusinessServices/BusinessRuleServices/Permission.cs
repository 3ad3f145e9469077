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
    /// Dịch vụ quyền hạn (bảng Permission): mỗi dòng cấp một tổ hợp quyền (PermissionType, dạng bit) trên một tài nguyên cho một người dùng hoặc một nhóm, trong một khoảng thời gian.
    /// </summary>
    public class Permission : BusinessObject
    {
        private PermissionDTO _obj;

        public Permission()
        {
        }

        /// <summary>
        /// dto phải là PermissionDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Permission(ObjectDTO dto)
        {
            _obj = (PermissionDTO)dto;
            _dtoObj = dto;
            //R01: Tài nguyên không được rỗng
            AddRule(new ValidateRequired("ResourceID", "Tài nguyên"));
            //R02: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự PermissionColumns) sang IList&lt;PermissionDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<PermissionDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PermissionDTO> list = new List<PermissionDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                PermissionDTO item = new PermissionDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PermissionColumns.ID));
                item.PermissionType = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)PermissionColumns.PermissionType));
                item.ResourceID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PermissionColumns.ResourceID));
                item.GroupID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PermissionColumns.GroupID));
                item.AppUserID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PermissionColumns.AppUserID));
                item.ValidFrom = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)PermissionColumns.ValidFrom));
                item.ValidTo = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)PermissionColumns.ValidTo));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi PermissionDTO sang mảng chuỗi theo thứ tự mà PermissionDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(PermissionDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.PermissionType),
                Convert.ToString(obj.ResourceID),
                Convert.ToString(obj.GroupID),
                Convert.ToString(obj.AppUserID),
                Convert.ToString(obj.ValidFrom),
                Convert.ToString(obj.ValidTo),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static PermissionDTO GetAPermissionByCol(PermissionColumns col, string value)
        {
            IList<PermissionDTO> list = GetPermissionsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<PermissionDTO> GetPermissionsByCol(PermissionColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != PermissionColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            PermissionDT.GetPermissionsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static PermissionDTO GetPermissionByID(Guid id)
        {
            return GetAPermissionByCol(PermissionColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPermissionList()
        {
            return BRUtil.ToObjectDTOs(GetPermissionsByCol(PermissionColumns.All, null));
        }

        internal static IList<PermissionDTO> GetAll()
        {
            return GetPermissionsByCol(PermissionColumns.All, null);
        }

        public static IList<PermissionDTO> GetPermissionsByResourceID(Guid value)
        {
            return GetPermissionsByCol(PermissionColumns.ResourceID, value.ToString());
        }

        public static IList<PermissionDTO> GetPermissionsByAppUserID(Guid value)
        {
            return GetPermissionsByCol(PermissionColumns.AppUserID, value.ToString());
        }

        public static IList<PermissionDTO> GetPermissionsByGroupID(Guid value)
        {
            return GetPermissionsByCol(PermissionColumns.GroupID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PermissionDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return PermissionDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Permission", id, "");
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
            return BRUtil.Write(delegate { return PermissionDT.Insert(row); }, ObjectCommand.Create, "Permission", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            PermissionDTO old = GetAPermissionByCol(PermissionColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return PermissionDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Permission", _obj.ID, diff);
        }
        #endregion

        /// <summary>
        /// Mọi dòng quyền của người dùng appUserID trên tài nguyên resourceID: của chính người
        /// dùng và của các nhóm người dùng thuộc về. SecurityManager gộp chúng (phép OR trên các bit).
        /// </summary>
        public static IList<PermissionDTO> GetPermissionByUserWithRes(Guid appUserID, Guid resourceID)
        {
            string[][] table = null;
            PermissionDT.GetPermissionsByUserWithRes(appUserID.ToString(), resourceID.ToString(), out table);
            return UnPackFromStringArray(table);
        }

        /// <summary>
        /// Dòng quyền cấp trực tiếp cho người dùng trên tài nguyên, hoặc null.
        /// </summary>
        public static PermissionDTO GetPermissionOfUser(Guid appUserID, Guid resourceID)
        {
            string[][] table = null;
            PermissionDT.GetPermissionsOf(PermissionColumns.AppUserID, appUserID.ToString(), resourceID.ToString(), out table);
            IList<PermissionDTO> list = UnPackFromStringArray(table);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Dòng quyền cấp cho nhóm trên tài nguyên, hoặc null.
        /// </summary>
        public static PermissionDTO GetPermissionOfGroup(Guid groupID, Guid resourceID)
        {
            string[][] table = null;
            PermissionDT.GetPermissionsOf(PermissionColumns.GroupID, groupID.ToString(), resourceID.ToString(), out table);
            IList<PermissionDTO> list = UnPackFromStringArray(table);
            return list.Count > 0 ? list[0] : null;
        }
    }
}
