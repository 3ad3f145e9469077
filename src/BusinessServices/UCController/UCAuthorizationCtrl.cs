using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using PermissionRule = ELVELIA.BusinessServices.BusinessRuleServices.Permission;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Phân quyền trên một tài nguyên (đối tượng nghiệp vụ): những người dùng và nhóm có dòng quyền
    /// trên tài nguyên đó, và quyền (PermissionType, dạng bit) cùng thời hạn của từng dòng.
    /// </summary>
    public class UCAuthorizationCtrl
    {
        private IList<string> _validationErrors = new List<string>();

        public IList<string> ValidationErrors
        {
            get { return _validationErrors; }
        }

        public ResourceDTO GetResourceByID(Guid id)
        {
            return Resource.GetResourceByID(id);
        }

        public ResourceDTO GetResourceByCode(string code)
        {
            return Resource.GetResourceByCode(code);
        }

        /// <summary>
        /// Người dùng có dòng quyền cấp trực tiếp trên tài nguyên, theo tên đăng nhập.
        /// </summary>
        public IList<AppUserDTO> GetUsers(Guid resourceID)
        {
            List<AppUserDTO> users = new List<AppUserDTO>();
            List<Guid> seen = new List<Guid>();
            foreach (PermissionDTO permission in PermissionRule.GetPermissionsByResourceID(resourceID))
            {
                if (permission.AppUserID == Guid.Empty || seen.Contains(permission.AppUserID))
                    continue;
                seen.Add(permission.AppUserID);
                AppUserDTO user = AppUser.GetAppUserByID(permission.AppUserID);
                if (user != null)
                    users.Add(user);
            }
            users.Sort(delegate (AppUserDTO a, AppUserDTO b) { return string.Compare(a.UserName, b.UserName, StringComparison.CurrentCultureIgnoreCase); });
            return users;
        }

        /// <summary>
        /// Nhóm có dòng quyền trên tài nguyên, theo mã nhóm.
        /// </summary>
        public IList<GroupDTO> GetGroups(Guid resourceID)
        {
            List<GroupDTO> groups = new List<GroupDTO>();
            List<Guid> seen = new List<Guid>();
            foreach (PermissionDTO permission in PermissionRule.GetPermissionsByResourceID(resourceID))
            {
                if (permission.GroupID == Guid.Empty || seen.Contains(permission.GroupID))
                    continue;
                seen.Add(permission.GroupID);
                GroupDTO group = Group.GetGroupByID(permission.GroupID);
                if (group != null)
                    groups.Add(group);
            }
            groups.Sort(delegate (GroupDTO a, GroupDTO b) { return string.Compare(a.Code, b.Code, StringComparison.CurrentCultureIgnoreCase); });
            return groups;
        }

        /// <summary>
        /// Dòng quyền của người dùng trên tài nguyên; khi chưa có, một dòng mới chưa lưu, không có
        /// quyền nào (lưu bằng UpdatePermission).
        /// </summary>
        public PermissionDTO GetPermissionOfUser(Guid userID, Guid resourceID)
        {
            PermissionDTO permission = PermissionRule.GetPermissionOfUser(userID, resourceID);
            return permission ?? NewPermission(resourceID, Guid.Empty, userID);
        }

        /// <summary>
        /// Dòng quyền của nhóm trên tài nguyên; khi chưa có, một dòng mới chưa lưu.
        /// </summary>
        public PermissionDTO GetPermissionOfGroup(Guid groupID, Guid resourceID)
        {
            PermissionDTO permission = PermissionRule.GetPermissionOfGroup(groupID, resourceID);
            return permission ?? NewPermission(resourceID, groupID, Guid.Empty);
        }

        /// <summary>
        /// Thêm người dùng vào danh sách phân quyền của tài nguyên: một dòng quyền chưa có quyền
        /// nào. Người dùng đã có dòng quyền thì không thêm nữa.
        /// </summary>
        public bool AddUser(Guid userID, Guid resourceID)
        {
            _validationErrors.Clear();
            if (PermissionRule.GetPermissionOfUser(userID, resourceID) != null)
                return true;
            return Save(NewPermission(resourceID, Guid.Empty, userID));
        }

        public bool AddGroup(Guid groupID, Guid resourceID)
        {
            _validationErrors.Clear();
            if (PermissionRule.GetPermissionOfGroup(groupID, resourceID) != null)
                return true;
            return Save(NewPermission(resourceID, groupID, Guid.Empty));
        }

        /// <summary>
        /// Bỏ mọi dòng quyền của người dùng trên tài nguyên.
        /// </summary>
        public bool DeleteUser(Guid userID, Guid resourceID)
        {
            _validationErrors.Clear();
            bool ok = true;
            foreach (PermissionDTO permission in PermissionRule.GetPermissionsByResourceID(resourceID))
            {
                if (permission.AppUserID == userID)
                    ok &= Delete(permission.ID);
            }
            return ok;
        }

        /// <summary>
        /// Bỏ mọi dòng quyền của nhóm trên tài nguyên.
        /// </summary>
        public bool DeleteGroup(Guid groupID, Guid resourceID)
        {
            _validationErrors.Clear();
            bool ok = true;
            foreach (PermissionDTO permission in PermissionRule.GetPermissionsByResourceID(resourceID))
            {
                if (permission.GroupID == groupID)
                    ok &= Delete(permission.ID);
            }
            return ok;
        }

        /// <summary>
        /// Ghi dòng quyền: cập nhật dòng đã có, thêm dòng chưa có.
        /// </summary>
        public bool UpdatePermission(PermissionDTO permission)
        {
            _validationErrors.Clear();
            if (permission == null)
                return false;
            if (permission.ID != Guid.Empty && PermissionRule.GetPermissionByID(permission.ID) != null)
            {
                PermissionRule bo = new PermissionRule(permission);
                if (bo.Update())
                    return true;
                CopyErrors(bo);
                return false;
            }
            return Save(permission);
        }

        /// <summary>
        /// Dòng quyền mới: không có quyền nào, hiệu lực từ hôm nay, không hạn cuối (31/12/2099).
        /// </summary>
        private static PermissionDTO NewPermission(Guid resourceID, Guid groupID, Guid userID)
        {
            PermissionDTO permission = new PermissionDTO();
            permission.PermissionType = (int)PermissionType.None;
            permission.ResourceID = resourceID;
            permission.GroupID = groupID;
            permission.AppUserID = userID;
            permission.ValidFrom = ELVELIAContext.GetToday();
            permission.ValidTo = new DateTime(2099, 12, 31);
            return permission;
        }

        private bool Save(PermissionDTO permission)
        {
            PermissionRule bo = new PermissionRule(permission);
            if (bo.Save())
                return true;
            CopyErrors(bo);
            return false;
        }

        private bool Delete(Guid id)
        {
            string msg = "";
            if (PermissionRule.DeleteByID(id, ref msg))
                return true;
            _validationErrors.Add(string.IsNullOrEmpty(msg) ? UCManageInfoCtrl.MSG_DELETE_FAILED : msg);
            return false;
        }

        private void CopyErrors(PermissionRule bo)
        {
            foreach (string error in bo.ValidationErrors)
                _validationErrors.Add(error);
            if (_validationErrors.Count == 0)
                _validationErrors.Add(UCManageInfoCtrl.MSG_SAVE_FAILED);
        }
    }
}
