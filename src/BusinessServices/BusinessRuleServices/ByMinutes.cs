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
    /// Đối tượng nghiệp vụ ByMinutes (bảng ByMinutes).
    /// </summary>
    public class ByMinutes : BusinessObject
    {
        private ByMinutesDTO _obj;

        public ByMinutes()
        {
        }

        /// <summary>
        /// dto phải là ByMinutesDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public ByMinutes(ObjectDTO dto)
        {
            _obj = (ByMinutesDTO)dto;
            _dtoObj = dto;
            //R01: Ngày không được rỗng
            AddRule(new ValidateRequired("Date", "Ngày"));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ByMinutesColumns) sang IList&lt;ByMinutesDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ByMinutesDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ByMinutesDTO> list = new List<ByMinutesDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ByMinutesDTO item = new ByMinutesDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ByMinutesColumns.ID));
                item.Date = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ByMinutesColumns.Date));
                item.Timebands = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ByMinutesColumns.Timebands));
                item.Channel = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ByMinutesColumns.Channel));
                item.Target = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ByMinutesColumns.Target));
                item.Market = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ByMinutesColumns.Market));
                item.Rtg = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ByMinutesColumns.Rtg));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ByMinutesDTO sang mảng chuỗi theo thứ tự mà ByMinutesDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ByMinutesDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Date),
                Convert.ToString(obj.Timebands),
                Convert.ToString(obj.Channel),
                Convert.ToString(obj.Target),
                Convert.ToString(obj.Market),
                Convert.ToString(obj.Rtg),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ByMinutesDTO GetAByMinutesByCol(ByMinutesColumns col, string value)
        {
            IList<ByMinutesDTO> list = GetByMinutesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ByMinutesDTO> GetByMinutesByCol(ByMinutesColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ByMinutesColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ByMinutesDT.GetByMinutesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ByMinutesDTO GetByMinutesByID(Guid id)
        {
            return GetAByMinutesByCol(ByMinutesColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetByMinutesList()
        {
            return BRUtil.ToObjectDTOs(GetByMinutesByCol(ByMinutesColumns.All, null));
        }

        internal static IList<ByMinutesDTO> GetAll()
        {
            return GetByMinutesByCol(ByMinutesColumns.All, null);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ByMinutesDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return ByMinutesDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "ByMinutes", id, "");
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
            return BRUtil.Write(delegate { return ByMinutesDT.Insert(row); }, ObjectCommand.Create, "ByMinutes", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ByMinutesDTO old = GetAByMinutesByCol(ByMinutesColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ByMinutesDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "ByMinutes", _obj.ID, diff);
        }
        #endregion
    }
}
