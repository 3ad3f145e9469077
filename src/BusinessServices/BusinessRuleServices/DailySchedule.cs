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
    /// Đối tượng nghiệp vụ DailySchedule (bảng DailySchedule).
    /// </summary>
    public class DailySchedule : BusinessObject
    {
        private DailyScheduleDTO _obj;

        public DailySchedule()
        {
        }

        /// <summary>
        /// dto phải là DailyScheduleDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public DailySchedule(ObjectDTO dto)
        {
            _obj = (DailyScheduleDTO)dto;
            _dtoObj = dto;
            //R01: Kênh không được rỗng
            AddRule(new ValidateRequired("ChanelID", "Kênh"));
            //R02: Ngày không được rỗng
            AddRule(new ValidateRequired("Date", "Ngày"));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự DailyScheduleColumns) sang IList&lt;DailyScheduleDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<DailyScheduleDTO> UnPackFromStringArray(string[][] table)
        {
            IList<DailyScheduleDTO> list = new List<DailyScheduleDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                DailyScheduleDTO item = new DailyScheduleDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)DailyScheduleColumns.ID));
                item.ChanelID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)DailyScheduleColumns.ChanelID));
                item.Date = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)DailyScheduleColumns.Date));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)DailyScheduleColumns.Status));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)DailyScheduleColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi DailyScheduleDTO sang mảng chuỗi theo thứ tự mà DailyScheduleDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(DailyScheduleDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.ChanelID),
                Convert.ToString(obj.Date),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static DailyScheduleDTO GetADailyScheduleByCol(DailyScheduleColumns col, string value)
        {
            IList<DailyScheduleDTO> list = GetDailySchedulesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<DailyScheduleDTO> GetDailySchedulesByCol(DailyScheduleColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != DailyScheduleColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            DailyScheduleDT.GetDailySchedulesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static DailyScheduleDTO GetDailyScheduleByID(Guid id)
        {
            return GetADailyScheduleByCol(DailyScheduleColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetDailyScheduleList()
        {
            return BRUtil.ToObjectDTOs(GetDailySchedulesByCol(DailyScheduleColumns.All, null));
        }

        internal static IList<DailyScheduleDTO> GetAll()
        {
            return GetDailySchedulesByCol(DailyScheduleColumns.All, null);
        }

        public static IList<DailyScheduleDTO> GetDailySchedulesByChanelID(Guid value)
        {
            return GetDailySchedulesByCol(DailyScheduleColumns.ChanelID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            DailyScheduleDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return DailyScheduleDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "DailySchedule", id, "");
        }
        #endregion

        #region Instance methods
        /// <summary>
        /// Một kênh chỉ có một lịch phát sóng mỗi ngày: BookScheduler lưu lịch cho mọi ngày mỗi lần
        /// lưu lịch book, nên ngày đã có được bỏ qua.
        /// </summary>
        public override bool Validate()
        {
            if (!base.Validate())
                return false;
            foreach (DailyScheduleDTO item in GetDailySchedulesByChanelID(_obj.ChanelID))
            {
                if (item.ID != _obj.ID && item.Date.Date == _obj.Date.Date)
                {
                    ValidationErrors.Add("Lịch phát sóng của kênh trong ngày này đã có");
                    return false;
                }
            }
            return true;
        }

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
            return BRUtil.Write(delegate { return DailyScheduleDT.Insert(row); }, ObjectCommand.Create, "DailySchedule", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            DailyScheduleDTO old = GetADailyScheduleByCol(DailyScheduleColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return DailyScheduleDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "DailySchedule", _obj.ID, diff);
        }
        #endregion
    }
}
