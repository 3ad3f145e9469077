/*
 * Controllers for users, resources, org units and the audit log, each overriding UCManageInfoCtrl
 * hooks with calls to its business rule class. The user, resource and org controllers forward
 * construction, save, update, lookups by ID and code, listing, search and delete. The org
 * controller also manages membership through Org_AppUser link rows that pair an org ID with a user
 * ID. The audit controller uses the non-generic base and overrides only read hooks. Member hooks
 * report failure through the inherited ValidationErrors list.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Người dùng. Mã của người dùng là tên đăng nhập (UserName).
    /// </summary>
    public class UCManageAppUserCtrl : UCManageInfoCtrl<AppUserDTO, AppUser>
    {
        protected override AppUser CreateBusinessObject(ObjectDTO dto)
        {
            return new AppUser(dto);
        }

        protected override bool SaveObject(AppUser bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(AppUser bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return AppUser.GetAppUserByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // A user's code is its login name, so a lookup by code is a lookup by user name; the
            // string is passed on with no trimming or case change here.
            return AppUser.GetUserByUserName(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return AppUser.GetAppUserList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return AppUser.Search(filters);
        }

        /// <summary>
        /// msg is passed by ref, so any message AppUser.DeleteByID sets reaches whoever called
        /// DeleteCore.
        /// </summary>
        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return AppUser.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Tài nguyên (đối tượng được phân quyền).
    /// </summary>
    public class UCManageResourceCtrl : UCManageInfoCtrl<ResourceDTO, Resource>
    {
        protected override Resource CreateBusinessObject(ObjectDTO dto)
        {
            return new Resource(dto);
        }

        protected override bool SaveObject(Resource bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Resource bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Resource.GetResourceByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Resource.GetResourceByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Resource.GetResourceList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Resource.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Resource.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Đơn vị. Thành viên của đơn vị là người dùng (Org_AppUser).
    /// </summary>
    public class UCManageOrgCtrl : UCManageInfoCtrl<OrgDTO, Org>
    {
        protected override Org CreateBusinessObject(ObjectDTO dto)
        {
            return new Org(dto);
        }

        protected override bool SaveObject(Org bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Org bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Org.GetOrgByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Org.GetOrgByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Org.GetOrgList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Org.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Org.DeleteByID(id, ref msg);
        }

        /// <summary>
        /// Thêm người dùng memberID vào đơn vị ownerID.
        /// </summary>
        protected override bool AddMemberCore(Guid memberID, Guid ownerID)
        {
            // Each call builds a new link row with a fresh ID; nothing in this method checks
            // whether the user already belongs to the org.
            Org_AppUserDTO dto = new Org_AppUserDTO();
            dto.ID = Guid.NewGuid();
            dto.OrgID = ownerID;
            dto.AppUserID = memberID;
            Org_AppUser link = new Org_AppUser(dto);
            // Validation runs before Save, so an invalid link is never written: its messages are
            // copied into ValidationErrors and the method stops there.
            if (!link.Validate())
            {
                CopyErrors(link, ValidationErrors);
                return false;
            }
            if (link.Save())
                return true;
            // On a failed save the link's own errors are copied first, and the generic
            // MSG_SAVE_FAILED is added only if ValidationErrors is still empty, so a save failure
            // leaves at least one message without doubling a specific one.
            CopyErrors(link, ValidationErrors);
            if (ValidationErrors.Count == 0)
                ValidationErrors.Add(MSG_SAVE_FAILED);
            return false;
        }

        /// <summary>
        /// Bỏ thành viên khỏi đơn vị. memberID is the user's ID (the members listed by
        /// OrgModel.GetUsers carry it) or the ID of the link row.
        /// </summary>
        protected override bool DeleteMemCore(Guid memberID, Guid ownerID)
        {
            // Scans the org's links and stops at the first whose link ID or user ID equals
            // memberID, so either can be passed: for a link with ID L and AppUserID U, passing L
            // or U both lead to the same delete with U.
            foreach (Org_AppUserDTO link in Org_AppUser.GetOrg_AppUsersByOrgID(ownerID))
            {
                if (link.ID == memberID || link.AppUserID == memberID)
                {
                    // Org_AppUserDT.DeleteByID deletes by [AppUserID].
                    if (Org_AppUser.DeleteByID(link.AppUserID))
                        return true;
                    // A failed delete adds MSG_DELETE_FAILED and returns at once, without looking
                    // at later links.
                    ValidationErrors.Add(MSG_DELETE_FAILED);
                    return false;
                }
            }
            // Reached only when no link of ownerID matched memberID, which includes an org with no
            // members.
            ValidationErrors.Add("Người dùng không thuộc đơn vị này");
            return false;
        }
    }

    /// <summary>
    /// Nhật ký thao tác (chỉ xem): bản ghi nhật ký do SecurityManager.Audit ghi, không thêm, sửa hay
    /// xóa ở đây.
    /// </summary>
    public class UCManageAuditCtrl : UCManageInfoCtrl
    {
        /// <summary>
        /// The DTO type is given here because this controller uses the non-generic base, which has
        /// no type parameter to carry it.
        /// </summary>
        public override Type GetDTOType()
        {
            return typeof(AuditDTO);
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Audit.GetAuditByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Audit.GetAuditList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Audit.Search(filters);
        }
    }
}
