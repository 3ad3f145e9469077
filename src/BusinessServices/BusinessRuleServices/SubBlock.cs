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
    /// Đối tượng nghiệp vụ SubBlock (bảng SubBlock).
    /// </summary>
    public class SubBlock : BusinessObject
    {
        private SubBlockDTO _obj;

        public SubBlock()
        {
        }

        /// <summary>
        /// dto phải là SubBlockDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public SubBlock(ObjectDTO dto)
        {
            _obj = (SubBlockDTO)dto;
            _dtoObj = dto;
            //R01: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R02: Block không được rỗng
            AddRule(new ValidateRequired("BlockID", "Block"));
            //R03: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("StartDate", "EndDate", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự SubBlockColumns) sang IList&lt;SubBlockDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<SubBlockDTO> UnPackFromStringArray(string[][] table)
        {
            IList<SubBlockDTO> list = new List<SubBlockDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                SubBlockDTO item = new SubBlockDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SubBlockColumns.ID));
                item.PrintedName = DBToVarConverter.ToString(BRUtil.Cell(row, (int)SubBlockColumns.PrintedName));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)SubBlockColumns.Name));
                item.BlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SubBlockColumns.BlockID));
                item.Order = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)SubBlockColumns.Order));
                item.MaxDuration = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)SubBlockColumns.MaxDuration));
                item.StartDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SubBlockColumns.StartDate));
                item.EndDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SubBlockColumns.EndDate));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)SubBlockColumns.Status));
                item.StartTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SubBlockColumns.StartTime));
                item.EndTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SubBlockColumns.EndTime));
                item.PriceID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SubBlockColumns.PriceID));
                item.PriorityPolicyID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SubBlockColumns.PriorityPolicyID));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)SubBlockColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi SubBlockDTO sang mảng chuỗi theo thứ tự mà SubBlockDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(SubBlockDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.PrintedName),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.BlockID),
                Convert.ToString(obj.Order),
                Convert.ToString(obj.MaxDuration),
                Convert.ToString(obj.StartDate),
                Convert.ToString(obj.EndDate),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.StartTime),
                Convert.ToString(obj.EndTime),
                Convert.ToString(obj.PriceID),
                Convert.ToString(obj.PriorityPolicyID),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static SubBlockDTO GetASubBlockByCol(SubBlockColumns col, string value)
        {
            IList<SubBlockDTO> list = GetSubBlocksByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<SubBlockDTO> GetSubBlocksByCol(SubBlockColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != SubBlockColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            SubBlockDT.GetSubBlocksByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static SubBlockDTO GetSubBlockByID(Guid id)
        {
            return GetASubBlockByCol(SubBlockColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetSubBlockList()
        {
            return BRUtil.ToObjectDTOs(GetSubBlocksByCol(SubBlockColumns.All, null));
        }

        internal static IList<SubBlockDTO> GetAll()
        {
            return GetSubBlocksByCol(SubBlockColumns.All, null);
        }

        public static IList<SubBlockDTO> GetSubBlockByBlockID(Guid value)
        {
            return GetSubBlocksByCol(SubBlockColumns.BlockID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            SubBlockDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return SubBlockDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "SubBlock", id, "");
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
            return BRUtil.Write(delegate { return SubBlockDT.Insert(row); }, ObjectCommand.Create, "SubBlock", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            SubBlockDTO old = GetASubBlockByCol(SubBlockColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return SubBlockDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "SubBlock", _obj.ID, diff);
        }
        #endregion

        /// <summary>
        /// Block con đầu tiên có tên name, hoặc null.
        /// </summary>
        public SubBlockDTO GetByName(string name)
        {
            if (name == null)
                return null;
            return GetASubBlockByCol(SubBlockColumns.Name, name);
        }
    }
}
