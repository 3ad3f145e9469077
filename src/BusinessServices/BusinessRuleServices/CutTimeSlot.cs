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
    /// Đối tượng nghiệp vụ CutTimeSlot (bảng CutTimeSlot).
    /// </summary>
    public class CutTimeSlot : BusinessObject
    {
        private CutTimeSlotDTO _obj;

        public CutTimeSlot()
        {
        }

        /// <summary>
        /// dto phải là CutTimeSlotDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public CutTimeSlot(ObjectDTO dto)
        {
            _obj = (CutTimeSlotDTO)dto;
            _dtoObj = dto;
            //R01: Block con không được rỗng
            AddRule(new ValidateRequired("SubBlockID", "Block con"));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự CutTimeSlotColumns) sang IList&lt;CutTimeSlotDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<CutTimeSlotDTO> UnPackFromStringArray(string[][] table)
        {
            IList<CutTimeSlotDTO> list = new List<CutTimeSlotDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                CutTimeSlotDTO item = new CutTimeSlotDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CutTimeSlotColumns.ID));
                item.SubBlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)CutTimeSlotColumns.SubBlockID));
                item.AirTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)CutTimeSlotColumns.AirTime));
                item.ValidFrom = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)CutTimeSlotColumns.ValidFrom));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi CutTimeSlotDTO sang mảng chuỗi theo thứ tự mà CutTimeSlotDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(CutTimeSlotDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.SubBlockID),
                Convert.ToString(obj.AirTime),
                Convert.ToString(obj.ValidFrom),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static CutTimeSlotDTO GetACutTimeSlotByCol(CutTimeSlotColumns col, string value)
        {
            IList<CutTimeSlotDTO> list = GetCutTimeSlotsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<CutTimeSlotDTO> GetCutTimeSlotsByCol(CutTimeSlotColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != CutTimeSlotColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            CutTimeSlotDT.GetCutTimeSlotsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static CutTimeSlotDTO GetCutTimeSlotByID(Guid id)
        {
            return GetACutTimeSlotByCol(CutTimeSlotColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetCutTimeSlotList()
        {
            return BRUtil.ToObjectDTOs(GetCutTimeSlotsByCol(CutTimeSlotColumns.All, null));
        }

        internal static IList<CutTimeSlotDTO> GetAll()
        {
            return GetCutTimeSlotsByCol(CutTimeSlotColumns.All, null);
        }

        public static IList<CutTimeSlotDTO> GetCutTimeSlotBySubBlockID(Guid value)
        {
            return GetCutTimeSlotsByCol(CutTimeSlotColumns.SubBlockID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            CutTimeSlotDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return CutTimeSlotDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "CutTimeSlot", id, "");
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
            return BRUtil.Write(delegate { return CutTimeSlotDT.Insert(row); }, ObjectCommand.Create, "CutTimeSlot", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            CutTimeSlotDTO old = GetACutTimeSlotByCol(CutTimeSlotColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return CutTimeSlotDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "CutTimeSlot", _obj.ID, diff);
        }
        #endregion
    }
}
