using System;
using System.Collections.Generic;
using DataTranslationServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Nhật ký thao tác (bảng Audit). Các dòng do SecurityManager.Audit ghi qua Insert; ở đây chỉ
    /// thêm và đọc, không sửa hay xóa.
    /// </summary>
    public class Audit
    {
        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự AuditColumns) sang IList&lt;AuditDTO&gt;.
        /// </summary>
        private static IList<AuditDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AuditDTO> list = new List<AuditDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                AuditDTO item = new AuditDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AuditColumns.ID));
                item.Time = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)AuditColumns.Time));
                item.AccessedObject = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AuditColumns.AccessedObject));
                item.ObjectID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AuditColumns.ObjectID));
                item.Action = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)AuditColumns.Action));
                item.ResourceID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AuditColumns.ResourceID));
                item.UserID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AuditColumns.UserID));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AuditColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Thứ tự mà AuditDT.Insert đọc: ID, Time, AccessedObject, ObjectID, Action, ResourceID,
        /// UserID, Description (OrgID do AuditDT lấy từ người dùng hiện tại).
        /// </summary>
        private static string[] PackToStringArray(AuditDTO audit)
        {
            return new string[] {
                Convert.ToString(audit.ID),
                Convert.ToString(audit.Time),
                audit.AccessedObject ?? "",
                Convert.ToString(audit.ObjectID),
                Convert.ToString(audit.Action),
                Convert.ToString(audit.ResourceID),
                Convert.ToString(audit.UserID),
                audit.Description ?? ""
            };
        }

        private static IList<AuditDTO> GetAuditsByCol(AuditColumns col, string value)
        {
            if (value == null && col != AuditColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            AuditDT.GetAuditsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        /// <summary>
        /// Ghi một dòng nhật ký; một dòng chưa có ID được cấp ID mới.
        /// </summary>
        public static bool Insert(AuditDTO audit)
        {
            if (audit == null)
                return false;
            if (audit.ID == Guid.Empty)
                audit.ID = Guid.NewGuid();
            return AuditDT.Insert(PackToStringArray(audit));
        }

        public static AuditDTO GetAuditByID(Guid id)
        {
            IList<AuditDTO> list = GetAuditsByCol(AuditColumns.ID, id.ToString());
            return list.Count > 0 ? list[0] : null;
        }

        public static IList<ObjectDTO> GetAuditList()
        {
            return BRUtil.ToObjectDTOs(GetAuditsByCol(AuditColumns.All, null));
        }

        /// <summary>
        /// Nhật ký của một đối tượng (ví dụ một spot), theo thời gian.
        /// </summary>
        public static IList<AuditDTO> GetAuditsByObjectID(Guid objectID)
        {
            List<AuditDTO> list = new List<AuditDTO>(GetAuditsByCol(AuditColumns.ObjectID, objectID.ToString()));
            list.Sort(delegate (AuditDTO a, AuditDTO b) { return a.Time.CompareTo(b.Time); });
            return list;
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            AuditDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }
        #endregion
    }
}
