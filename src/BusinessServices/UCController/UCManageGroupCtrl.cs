/*
 * Manages user groups on the generic manage-info controller. Record reads, saves and deletes go to
 * the Group business class, while membership is kept as user–group link rows written directly
 * through AppUser_GroupDT. The base class's public Delete, AddMember and DeleteMem clear
 * ValidationErrors, call these hooks and roll back on exceptions, so the hooks only add their own
 * refusal messages. GetMemberIDs is the shared read behind the empty-group delete check, the
 * duplicate and membership checks, and GetMembers.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Nhóm người dùng. Thành viên của nhóm là người dùng (bảng AppUser_Group); quyền cấp cho nhóm
    /// áp dụng cho mọi thành viên.
    /// </summary>
    public class UCManageGroupCtrl : UCManageInfoCtrl<GroupDTO, Group>
    {
        /// <summary>
        /// Base AddCore and UpdateCore build this object and run Validate before SaveObject or
        /// UpdateObject, copying the group's messages on failure.
        /// </summary>
        protected override Group CreateBusinessObject(ObjectDTO dto)
        {
            return new Group(dto);
        }

        protected override bool SaveObject(Group bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Group bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Group.GetGroupByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Group.GetGroupByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Group.GetGroupList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Group.Search(filters);
        }

        /// <summary>
        /// Một nhóm còn thành viên thì không xóa được.
        /// </summary>
        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // A group with members never reaches Group.DeleteByID. Base Delete turns the text left
            // in msg into the ValidationErrors entry.
            if (GetMemberIDs(id).Count > 0)
            {
                msg = "Không thể xóa nhóm vì nhóm còn thành viên";
                return false;
            }
            return Group.DeleteByID(id, ref msg);
        }

        /// <summary>
        /// Thêm người dùng memberID vào nhóm ownerID.
        /// </summary>
        protected override bool AddMemberCore(Guid memberID, Guid ownerID)
        {
            // An empty owner ID means the group has no saved record yet.
            if (ownerID == Guid.Empty)
            {
                ValidationErrors.Add("Hãy lưu nhóm trước khi thêm thành viên");
                return false;
            }
            if (memberID == Guid.Empty || AppUser.GetAppUserByID(memberID) == null)
            {
                ValidationErrors.Add("Không tìm thấy người dùng");
                return false;
            }
            // Reads the current links first, so a user already in the group is refused rather than
            // inserted twice.
            if (GetMemberIDs(ownerID).Contains(memberID))
            {
                ValidationErrors.Add("Người dùng đã thuộc nhóm này");
                return false;
            }
            // The link row is three strings: a fresh row ID, the user ID and the group ID.
            string[] row = new string[] { Guid.NewGuid().ToString(), memberID.ToString(), ownerID.ToString() };
            if (AppUser_GroupDT.Insert(row))
                return true;
            // Insert returned false without throwing. A thrown error goes to base AddMember
            // instead, which rolls back.
            ValidationErrors.Add(MSG_SAVE_FAILED);
            return false;
        }

        /// <summary>
        /// Bỏ người dùng memberID khỏi nhóm ownerID.
        /// </summary>
        protected override bool DeleteMemCore(Guid memberID, Guid ownerID)
        {
            // This check also refuses an empty ownerID, because GetMemberIDs returns an empty list
            // for it.
            if (!GetMemberIDs(ownerID).Contains(memberID))
            {
                ValidationErrors.Add("Người dùng không thuộc nhóm này");
                return false;
            }
            if (AppUser_GroupDT.DeleteByUserGroup(memberID.ToString(), ownerID.ToString()))
                return true;
            ValidationErrors.Add(MSG_DELETE_FAILED);
            return false;
        }

        /// <summary>
        /// Các người dùng thuộc nhóm groupID (AppUserDTO), theo tên đăng nhập.
        /// </summary>
        public IList<ObjectDTO> GetMembers(Guid groupID)
        {
            List<AppUserDTO> users = new List<AppUserDTO>();
            foreach (Guid id in GetMemberIDs(groupID))
            {
                // Linked IDs whose user can't be found are skipped, so the result can be shorter
                // than the link list.
                AppUserDTO user = AppUser.GetAppUserByID(id);
                if (user != null)
                    users.Add(user);
            }
            // Sorts ordinally and ignores case, so "anh" comes before "Binh".
            users.Sort(delegate (AppUserDTO a, AppUserDTO b) { return string.Compare(a.UserName, b.UserName, StringComparison.OrdinalIgnoreCase); });
            return ToObjectDTOs(users);
        }

        /// <summary>
        /// Returns distinct user IDs in table order. It gives an empty list for Guid.Empty, a
        /// failed read or a null table, and skips rows whose user column isn't a Guid.
        /// </summary>
        private static IList<Guid> GetMemberIDs(Guid groupID)
        {
            IList<Guid> ids = new List<Guid>();
            string[][] table;
            if (groupID == Guid.Empty
                || !AppUser_GroupDT.GetAppUser_GroupsByCol(AppUser_GroupColumns.GroupID, groupID.ToString(), out table)
                || table == null)
                return ids;
            for (int i = 0; i < table.Length; i++)
            {
                Guid id;
                if (Guid.TryParse(table[i][(int)AppUser_GroupColumns.AppUserID], out id) && !ids.Contains(id))
                    ids.Add(id);
            }
            return ids;
        }
    }
}
