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
    /// Đối tượng nghiệp vụ Market (bảng Market).
    /// </summary>
    public class Market : BusinessObject
    {
        private MarketDTO _obj;

        public Market()
        {
        }

        /// <summary>
        /// dto phải là MarketDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Market(ObjectDTO dto)
        {
            _obj = (MarketDTO)dto;
            _dtoObj = dto;
            //R01: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự MarketColumns) sang IList&lt;MarketDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<MarketDTO> UnPackFromStringArray(string[][] table)
        {
            IList<MarketDTO> list = new List<MarketDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                MarketDTO item = new MarketDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)MarketColumns.ID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)MarketColumns.Name));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)MarketColumns.Note));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi MarketDTO sang mảng chuỗi theo thứ tự mà MarketDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(MarketDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Note),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static MarketDTO GetAMarketByCol(MarketColumns col, string value)
        {
            IList<MarketDTO> list = GetMarketsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<MarketDTO> GetMarketsByCol(MarketColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != MarketColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            MarketDT.GetMarketsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static MarketDTO GetMarketByID(Guid id)
        {
            return GetAMarketByCol(MarketColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetMarketList()
        {
            return BRUtil.ToObjectDTOs(GetMarketsByCol(MarketColumns.All, null));
        }

        internal static IList<MarketDTO> GetAll()
        {
            return GetMarketsByCol(MarketColumns.All, null);
        }

        public static MarketDTO GetMarketByName(string value)
        {
            if (value == null)
                return null;
            return GetAMarketByCol(MarketColumns.Name, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            MarketDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return MarketDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Market", id, "");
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
            return BRUtil.Write(delegate { return MarketDT.Insert(row); }, ObjectCommand.Create, "Market", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            MarketDTO old = GetAMarketByCol(MarketColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return MarketDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Market", _obj.ID, diff);
        }
        #endregion
    }
}
