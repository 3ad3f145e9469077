using System;
using System.Collections.Generic;
using System.Reflection;
using BusinessObjects;
using DataAccessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Use case "quản lý danh mục": list, search, read, add, update and delete one kind of record.
    /// The whole flow lives here; a subclass only names its DTO type and the calls of its business
    /// class (see UCManageInfoCtrl&lt;TDto, TBo&gt;). Audit records are written by the business
    /// classes themselves (Save/Update/DeleteByID call SecurityManager.Audit inside their
    /// transaction), so this layer writes none.
    /// </summary>
    public abstract class UCManageInfoCtrl
    {
        #region Constants
        public const string MSG_IN_USE = "Không thể xóa vì dữ liệu đang được sử dụng";
        public const string MSG_SAVE_FAILED = "Không lưu được dữ liệu";
        public const string MSG_DELETE_FAILED = "Không xóa được dữ liệu";
        public const string MSG_INVALID_DATA = "Dữ liệu không hợp lệ";
        public const string MSG_NOT_SUPPORTED = "Chức năng này không được hỗ trợ";
        #endregion

        #region Attributes
        private IList<string> _validationErrors = new List<string>();
        private Guid _parentID = Guid.Empty;

        public IList<string> ValidationErrors
        {
            get { return _validationErrors; }
        }

        /// <summary>
        /// Owner record of a detail list (e.g. the price of its price lines). Set by UIListCtrl
        /// before it lists or searches.
        /// </summary>
        public Guid ParentID
        {
            get { return _parentID; }
            set { _parentID = value; }
        }
        #endregion

        #region Subclass hooks
        /// <summary>
        /// The DTO type of the records, passed to Mapper.CreateObjectModel for a new record.
        /// </summary>
        public abstract Type GetDTOType();

        protected abstract ObjectDTO GetByIDCore(Guid id);

        /// <summary>
        /// Default: no lookup by code (null).
        /// </summary>
        protected virtual ObjectDTO GetByCodeCore(string code)
        {
            return null;
        }

        protected abstract IList<ObjectDTO> GetList();

        /// <summary>
        /// Records of one owner. Default: the whole list.
        /// </summary>
        protected virtual IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            return GetList();
        }

        /// <summary>
        /// True when GetListByParentID gives the records of one owner.
        /// </summary>
        protected virtual bool HasParent
        {
            get { return false; }
        }

        /// <summary>
        /// Default: the whole list (or the owner's records), the filters are not applied.
        /// </summary>
        protected virtual IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return ParentID == Guid.Empty ? GetList() : GetListByParentID(ParentID);
        }

        /// <summary>
        /// Inserts the record (validation included). Default: not supported.
        /// </summary>
        protected virtual bool AddCore(ObjectDTO dto, IList<string> errors)
        {
            errors.Add(MSG_NOT_SUPPORTED);
            return false;
        }

        /// <summary>
        /// Updates the record (validation included). Default: not supported.
        /// </summary>
        protected virtual bool UpdateCore(ObjectDTO dto, IList<string> errors)
        {
            errors.Add(MSG_NOT_SUPPORTED);
            return false;
        }

        /// <summary>
        /// Deletes the record; msg receives the business class's refusal reason. Default: not
        /// supported.
        /// </summary>
        protected virtual bool DeleteCore(Guid id, ref string msg)
        {
            msg = MSG_NOT_SUPPORTED;
            return false;
        }

        /// <summary>
        /// Adds member memberID to the record ownerID (e.g. a user to an organisation unit).
        /// Default: not supported.
        /// </summary>
        protected virtual bool AddMemberCore(Guid memberID, Guid ownerID)
        {
            ValidationErrors.Add(MSG_NOT_SUPPORTED);
            return false;
        }

        protected virtual bool DeleteMemCore(Guid memberID, Guid ownerID)
        {
            ValidationErrors.Add(MSG_NOT_SUPPORTED);
            return false;
        }
        #endregion

        #region Behaviors
        public ObjectDTO GetByID(Guid id)
        {
            if (id == Guid.Empty)
                return null;
            return GetByIDCore(id);
        }

        public ObjectDTO GetByCode(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            return GetByCodeCore(code);
        }

        public IList<ObjectDTO> GetDTOList()
        {
            return NotNull(GetList());
        }

        public IList<ObjectDTO> GetDTOListByParentID(Guid parentID)
        {
            _parentID = parentID;
            return NotNull(GetListByParentID(parentID));
        }

        /// <summary>
        /// With a ParentID set on a controller that has owner lists (HasParent), only the owner's
        /// records among the found ones are returned.
        /// </summary>
        public IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            if (filters == null)
                filters = new List<SearchFilter>();
            IList<ObjectDTO> found = NotNull(SearchCore(filters));
            if (!HasParent || ParentID == Guid.Empty)
                return found;
            IList<string> ownIDs = new List<string>();
            foreach (ObjectDTO dto in NotNull(GetListByParentID(ParentID)))
            {
                ownIDs.Add(GetPropertyText(dto, "ID"));
            }
            IList<ObjectDTO> result = new List<ObjectDTO>();
            foreach (ObjectDTO dto in found)
            {
                if (ownIDs.Contains(GetPropertyText(dto, "ID")))
                    result.Add(dto);
            }
            return result;
        }

        public bool Add(ObjectDTO dto)
        {
            _validationErrors.Clear();
            if (dto == null || !GetDTOType().IsInstanceOfType(dto))
            {
                _validationErrors.Add(MSG_INVALID_DATA);
                return false;
            }
            try
            {
                if (AddCore(dto, _validationErrors))
                    return true;
            }
            catch (Exception ex)
            {
                DBAccess.RollbackTrans();
                _validationErrors.Add(MSG_SAVE_FAILED + ": " + ex.Message);
                return false;
            }
            if (_validationErrors.Count == 0)
                _validationErrors.Add(MSG_SAVE_FAILED);
            return false;
        }

        public bool Update(ObjectDTO dto)
        {
            _validationErrors.Clear();
            if (dto == null || !GetDTOType().IsInstanceOfType(dto))
            {
                _validationErrors.Add(MSG_INVALID_DATA);
                return false;
            }
            try
            {
                if (UpdateCore(dto, _validationErrors))
                    return true;
            }
            catch (Exception ex)
            {
                DBAccess.RollbackTrans();
                _validationErrors.Add(MSG_SAVE_FAILED + ": " + ex.Message);
                return false;
            }
            if (_validationErrors.Count == 0)
                _validationErrors.Add(MSG_SAVE_FAILED);
            return false;
        }

        /// <summary>
        /// A record still referenced elsewhere (foreign key) is not deleted: false, with
        /// MSG_IN_USE in ValidationErrors. The business class's own refusal text (e.g. "Bạn phải
        /// xóa hết spot của lịch book") is passed on as it is.
        /// </summary>
        public bool Delete(Guid id)
        {
            _validationErrors.Clear();
            string msg = "";
            try
            {
                if (DeleteCore(id, ref msg))
                    return true;
            }
            catch (Exception ex)
            {
                DBAccess.RollbackTrans();
                _validationErrors.Add(IsForeignKeyViolation(ex) ? MSG_IN_USE : MSG_DELETE_FAILED + ": " + ex.Message);
                return false;
            }
            _validationErrors.Add(string.IsNullOrEmpty(msg) ? MSG_DELETE_FAILED : msg);
            return false;
        }

        public bool AddMember(Guid memberID, Guid ownerID)
        {
            _validationErrors.Clear();
            try
            {
                return AddMemberCore(memberID, ownerID);
            }
            catch (Exception ex)
            {
                DBAccess.RollbackTrans();
                _validationErrors.Add(MSG_SAVE_FAILED + ": " + ex.Message);
                return false;
            }
        }

        public bool DeleteMem(Guid memberID, Guid ownerID)
        {
            _validationErrors.Clear();
            try
            {
                return DeleteMemCore(memberID, ownerID);
            }
            catch (Exception ex)
            {
                DBAccess.RollbackTrans();
                _validationErrors.Add(IsForeignKeyViolation(ex) ? MSG_IN_USE : MSG_DELETE_FAILED + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// "[Code] Name" (ObjectModel.ToCode) of the record whose code is the given text, or of the
        /// code part of a text already in that form; "" when there is none.
        /// </summary>
        public virtual string GetFullCode(string code)
        {
            if (string.IsNullOrEmpty(code))
                return "";
            code = code.Trim();
            if (code.StartsWith("[") && code.IndexOf(']') > 0)
                code = code.Substring(1, code.IndexOf(']') - 1);
            ObjectDTO dto = GetByCode(code);
            if (dto == null)
                return "";
            string dtoCode = GetPropertyText(dto, "Code");
            return "[" + (string.IsNullOrEmpty(dtoCode) ? code : dtoCode) + "] " + GetPropertyText(dto, "Name");
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Copies a business object's validation messages.
        /// </summary>
        protected static void CopyErrors(BusinessObject bo, IList<string> errors)
        {
            foreach (string error in bo.ValidationErrors)
            {
                errors.Add(error);
            }
        }

        protected static IList<ObjectDTO> ToObjectDTOs<T>(IList<T> items) where T : ObjectDTO
        {
            IList<ObjectDTO> dtos = new List<ObjectDTO>();
            if (items == null)
                return dtos;
            for (int i = 0; i < items.Count; i++)
            {
                dtos.Add(items[i]);
            }
            return dtos;
        }

        private static IList<ObjectDTO> NotNull(IList<ObjectDTO> list)
        {
            return list ?? new List<ObjectDTO>();
        }

        private static string GetPropertyText(ObjectDTO dto, string name)
        {
            PropertyInfo pinfo = dto.GetType().GetProperty(name);
            if (pinfo == null)
                return "";
            object value = pinfo.GetValue(dto, null);
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// SQL Server error 547 ("... conflicted with the REFERENCE constraint") or MariaDB/MySQL
        /// error 1451 ("Cannot delete or update a parent row: a foreign key constraint fails"),
        /// anywhere in the exception chain.
        /// </summary>
        protected static bool IsForeignKeyViolation(Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                string text = (e.Message ?? "").ToLowerInvariant();
                if (text.Contains("foreign key") || text.Contains("reference constraint") || text.Contains("parent row"))
                    return true;
                PropertyInfo number = e.GetType().GetProperty("Number");
                if (number != null)
                {
                    object value = number.GetValue(e, null);
                    if (value is int && ((int)value == 547 || (int)value == 1451))
                        return true;
                }
            }
            return false;
        }
        #endregion
    }

    /// <summary>
    /// The usual case: a business class TBo built on the DTO (`new X(dto)`) that validates itself
    /// and has Save()/Update(). A subclass names TDto, TBo and the calls below, nothing else.
    /// </summary>
    public abstract class UCManageInfoCtrl<TDto, TBo> : UCManageInfoCtrl
        where TDto : ObjectDTO
        where TBo : BusinessObject
    {
        public override Type GetDTOType()
        {
            return typeof(TDto);
        }

        /// <summary>`new X(dto)`: the business object registers its rules on the DTO.</summary>
        protected abstract TBo CreateBusinessObject(ObjectDTO dto);

        /// <summary>`bo.Save()`</summary>
        protected abstract bool SaveObject(TBo bo);

        /// <summary>`bo.Update()`</summary>
        protected abstract bool UpdateObject(TBo bo);

        protected override bool AddCore(ObjectDTO dto, IList<string> errors)
        {
            TBo bo = CreateBusinessObject(dto);
            if (!bo.Validate())
            {
                CopyErrors(bo, errors);
                return false;
            }
            if (SaveObject(bo))
                return true;
            CopyErrors(bo, errors);
            return false;
        }

        protected override bool UpdateCore(ObjectDTO dto, IList<string> errors)
        {
            TBo bo = CreateBusinessObject(dto);
            if (!bo.Validate())
            {
                CopyErrors(bo, errors);
                return false;
            }
            if (UpdateObject(bo))
                return true;
            CopyErrors(bo, errors);
            return false;
        }
    }
}
