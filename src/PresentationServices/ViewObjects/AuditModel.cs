/*
 * Holds one audit log entry for display and copies it field by field to and from AuditDTO. FromDTO
 * and ToDTO move the same eight stored fields. ActionName is worked out from Action on each read.
 * UserName is not part of the DTO and stays empty until set from outside. GetID and SetID expose
 * ID to the ObjectModel base, while the code pair stays empty.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of one usage-log entry (nhật ký sử dụng) that SecurityManager.Audit writes:
    /// who did what to which object, and when. Entries are only read, so no code is kept.
    /// </summary>
    public class AuditModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Thời gian")]
        public DateTime Time { get; set; }

        [Description("Đối tượng truy cập")]
        public string AccessedObject { get; set; }

        [Description("ObjectID")]
        public Guid ObjectID { get; set; }

        [Description("Mã thao tác")]
        public int Action { get; set; }

        [Description("ResourceID")]
        public Guid ResourceID { get; set; }

        [Description("UserID")]
        public Guid UserID { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        /// <summary>
        /// Who made the change, for the list; filled by the audit list (not stored).
        /// </summary>
        [Description("Người dùng")]
        public string UserName { get; set; }

        /// <summary>
        /// Action as text: SecurityManager.Audit writes 0 create, 1 update, 2 delete.
        /// </summary>
        [Description("Thao tác")]
        public string ActionName
        {
            get
            {
                // Because the text is derived from Action on every read, it follows any later
                // change to Action. For example, Action 1 gives "Cập nhật".
                switch (Action)
                {
                    case 0:
                        return "Thêm mới";
                    case 1:
                        return "Cập nhật";
                    case 2:
                        return "Xóa";
                    default:
                        // Any other value, such as 3 or -1, is shown as its decimal number, so an
                        // entry with an unexpected action still shows something.
                        return Convert.ToString(Action);
                }
            }
        }

        /// <summary>
        /// A new entry gets a fresh ID and the current local time. FromDTO overwrites everything
        /// here except UserName.
        /// </summary>
        public AuditModel()
        {
            ID = Guid.NewGuid();
            Time = DateTime.Now;
            AccessedObject = "";
            ObjectID = Guid.Empty;
            Action = 0;
            ResourceID = Guid.Empty;
            UserID = Guid.Empty;
            Description = "";
            UserName = "";
        }

        /// <summary>
        /// UserName has no counterpart in the DTO, so it keeps the constructor's empty string.
        /// </summary>
        public static AuditModel FromDTO(AuditDTO dto)
        {
            AuditModel model = new AuditModel();
            model.ID = dto.ID;
            model.Time = dto.Time;
            model.AccessedObject = dto.AccessedObject;
            model.ObjectID = dto.ObjectID;
            model.Action = dto.Action;
            model.ResourceID = dto.ResourceID;
            model.UserID = dto.UserID;
            model.Description = dto.Description;
            return model;
        }

        /// <summary>
        /// Mirror of FromDTO. UserName and ActionName are dropped because the DTO carries neither.
        /// </summary>
        public static AuditDTO ToDTO(AuditModel model)
        {
            AuditDTO dto = new AuditDTO();
            dto.ID = model.ID;
            dto.Time = model.Time;
            dto.AccessedObject = model.AccessedObject;
            dto.ObjectID = model.ObjectID;
            dto.Action = model.Action;
            dto.ResourceID = model.ResourceID;
            dto.UserID = model.UserID;
            dto.Description = model.Description;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// The ObjectModel code pair is satisfied with an empty code, and any code passed to
        /// SetCode is discarded.
        /// </summary>
        public override string GetCode()
        {
            return "";
        }

        public override void SetCode(string code)
        {
        }
    }
}
