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
    /// Đối tượng nghiệp vụ Rule (bảng Rule).
    /// </summary>
    public class Rule : BusinessObject
    {
        private RuleDTO _obj;

        public Rule()
        {
        }

        /// <summary>
        /// dto phải là RuleDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Rule(ObjectDTO dto)
        {
            _obj = (RuleDTO)dto;
            _dtoObj = dto;
            //R01: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R02: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự RuleColumns) sang IList&lt;RuleDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<RuleDTO> UnPackFromStringArray(string[][] table)
        {
            IList<RuleDTO> list = new List<RuleDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                RuleDTO item = new RuleDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)RuleColumns.ID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)RuleColumns.Name));
                item.Conditional = DBToVarConverter.ToString(BRUtil.Cell(row, (int)RuleColumns.Conditional));
                item.ValidFrom = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)RuleColumns.ValidFrom));
                item.ValidTo = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)RuleColumns.ValidTo));
                item.Group = DBToVarConverter.ToString(BRUtil.Cell(row, (int)RuleColumns.Group));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)RuleColumns.Note));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi RuleDTO sang mảng chuỗi theo thứ tự mà RuleDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(RuleDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Conditional),
                Convert.ToString(obj.ValidFrom),
                Convert.ToString(obj.ValidTo),
                Convert.ToString(obj.Group),
                Convert.ToString(obj.Note),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static RuleDTO GetARuleByCol(RuleColumns col, string value)
        {
            IList<RuleDTO> list = GetRulesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<RuleDTO> GetRulesByCol(RuleColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != RuleColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            RuleDT.GetRulesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static RuleDTO GetRuleByID(Guid id)
        {
            return GetARuleByCol(RuleColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetRuleList()
        {
            return BRUtil.ToObjectDTOs(GetRulesByCol(RuleColumns.All, null));
        }

        internal static IList<RuleDTO> GetAll()
        {
            return GetRulesByCol(RuleColumns.All, null);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            RuleDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return RuleDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Rule", id, "");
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
            return BRUtil.Write(delegate { return RuleDT.Insert(row); }, ObjectCommand.Create, "Rule", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            RuleDTO old = GetARuleByCol(RuleColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return RuleDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Rule", _obj.ID, diff);
        }
        #endregion
    }
}
