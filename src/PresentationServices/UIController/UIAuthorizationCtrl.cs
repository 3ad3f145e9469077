using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Controller of AuthorizationFrm: the resource being granted (set by ID or by code), the
    /// users and groups that hold a permission row on it, and their rights.
    /// </summary>
    class UIAuthorizationCtrl
    {
        //use case boundary
        private UCAuthorizationCtrl _uCCtrl = new UCAuthorizationCtrl();
        private ResourceDTO _resource;

        /// <summary>
        /// The resource whose permissions are edited; Guid.Empty (or an unknown ID) leaves no
        /// resource.
        /// </summary>
        public Guid BusinessObjectID
        {
            get { return _resource == null ? Guid.Empty : _resource.ID; }
            set { _resource = value == Guid.Empty ? null : _uCCtrl.GetResourceByID(value); }
        }

        /// <summary>
        /// The same resource chosen by its code (the business object name a screen carries).
        /// </summary>
        public string BusinessObjectCode
        {
            get { return _resource == null ? "" : _resource.Code; }
            set { _resource = string.IsNullOrEmpty(value) ? null : _uCCtrl.GetResourceByCode(value); }
        }

        /// <summary>
        /// Null when no resource was found.
        /// </summary>
        public ResourceDTO Resource
        {
            get { return _resource; }
        }

        public IList<AppUserModel> GetUsers()
        {
            IList<AppUserModel> users = new List<AppUserModel>();
            if (_resource == null)
                return users;
            foreach (AppUserDTO dto in _uCCtrl.GetUsers(_resource.ID))
                users.Add(AppUserModel.FromDTO(dto));
            return users;
        }

        public IList<GroupModel> GetGroups()
        {
            IList<GroupModel> groups = new List<GroupModel>();
            if (_resource == null)
                return groups;
            foreach (GroupDTO dto in _uCCtrl.GetGroups(_resource.ID))
                groups.Add(GroupModel.FromDTO(dto));
            return groups;
        }

        public void AddUser(Guid userID)
        {
            if (_resource == null || userID == Guid.Empty)
                return;
            ShowErrors(_uCCtrl.AddUser(userID, _resource.ID), "Không thêm được người dùng");
        }

        public void AddGroup(Guid groupID)
        {
            if (_resource == null || groupID == Guid.Empty)
                return;
            ShowErrors(_uCCtrl.AddGroup(groupID, _resource.ID), "Không thêm được nhóm");
        }

        public void DeleteUser(AppUserModel user)
        {
            if (_resource == null || user == null)
                return;
            ShowErrors(_uCCtrl.DeleteUser(user.ID, _resource.ID), "Không xóa được người dùng");
        }

        public void DeleteGroup(Guid groupID)
        {
            if (_resource == null)
                return;
            ShowErrors(_uCCtrl.DeleteGroup(groupID, _resource.ID), "Không xóa được nhóm");
        }

        /// <summary>
        /// The permission row of the user on the resource (a new, unsaved row without rights when
        /// there is none).
        /// </summary>
        public PermissionDTO GetPermission(Guid userID)
        {
            return _uCCtrl.GetPermissionOfUser(userID, BusinessObjectID);
        }

        public PermissionDTO GetPermissionOfGroup(Guid groupID)
        {
            return _uCCtrl.GetPermissionOfGroup(groupID, BusinessObjectID);
        }

        /// <summary>
        /// Saves the row; print says whether the print right is granted (its bit is set or
        /// cleared to match).
        /// </summary>
        public bool UpdatePermission(PermissionDTO permission, bool print)
        {
            if (permission == null)
                return false;
            if (print)
                permission.PermissionType |= (int)PermissionType.Print;
            else
                permission.PermissionType &= ~(int)PermissionType.Print;
            bool ok = _uCCtrl.UpdatePermission(permission);
            ShowErrors(ok, "Không cập nhật được quyền");
            return ok;
        }

        private void ShowErrors(bool ok, string caption)
        {
            if (ok)
                return;
            XtraMessageBox.Show(string.Join("\r\n", new List<string>(_uCCtrl.ValidationErrors).ToArray()), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
