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
    /// Đối tượng nghiệp vụ Slot (bảng Slot).
    /// </summary>
    public class Slot : BusinessObject
    {
        private SlotDTO _obj;

        public Slot()
        {
        }

        /// <summary>
        /// dto phải là SlotDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Slot(ObjectDTO dto)
        {
            _obj = (SlotDTO)dto;
            _dtoObj = dto;
            //R01: Block con không được rỗng
            AddRule(new ValidateRequired("SubBlockID", "Block con"));
            //R02: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("StartDate", "EndDate", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự SlotColumns) sang IList&lt;SlotDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<SlotDTO> UnPackFromStringArray(string[][] table)
        {
            IList<SlotDTO> list = new List<SlotDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                SlotDTO item = new SlotDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SlotColumns.ID));
                item.SubBlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SlotColumns.SubBlockID));
                item.PriceID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SlotColumns.PriceID));
                item.PriorityPolicyID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SlotColumns.PriorityPolicyID));
                item.WeekDay = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)SlotColumns.WeekDay));
                item.StartDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SlotColumns.StartDate));
                item.EndDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SlotColumns.EndDate));
                item.IssueDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SlotColumns.IssueDate));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)SlotColumns.Description));
                item.ProgramID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SlotColumns.ProgramID));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi SlotDTO sang mảng chuỗi theo thứ tự mà SlotDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(SlotDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.SubBlockID),
                Convert.ToString(obj.PriceID),
                Convert.ToString(obj.PriorityPolicyID),
                Convert.ToString(obj.WeekDay),
                Convert.ToString(obj.StartDate),
                Convert.ToString(obj.EndDate),
                Convert.ToString(obj.IssueDate),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.ProgramID),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static SlotDTO GetASlotByCol(SlotColumns col, string value)
        {
            IList<SlotDTO> list = GetSlotsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<SlotDTO> GetSlotsByCol(SlotColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != SlotColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            SlotDT.GetSlotsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static SlotDTO GetSlotByID(Guid id)
        {
            return GetASlotByCol(SlotColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetSlotList()
        {
            return BRUtil.ToObjectDTOs(GetSlotsByCol(SlotColumns.All, null));
        }

        internal static IList<SlotDTO> GetAll()
        {
            return GetSlotsByCol(SlotColumns.All, null);
        }

        public static IList<SlotDTO> GetSlotsBySubBlockID(Guid value)
        {
            return GetSlotsByCol(SlotColumns.SubBlockID, value.ToString());
        }

        public static IList<SlotDTO> GetSlotBySubBlock(Guid value)
        {
            return GetSlotsByCol(SlotColumns.SubBlockID, value.ToString());
        }

        public static IList<SlotDTO> GetSlotByPrice(Guid value)
        {
            return GetSlotsByCol(SlotColumns.PriceID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            SlotDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return SlotDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Slot", id, "");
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
            return BRUtil.Write(delegate { return SlotDT.Insert(row); }, ObjectCommand.Create, "Slot", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            SlotDTO old = GetASlotByCol(SlotColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return SlotDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Slot", _obj.ID, diff);
        }
        #endregion
    }
}
