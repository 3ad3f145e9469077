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
    /// Đối tượng nghiệp vụ ForecastGRP (bảng ForecastGRP).
    /// </summary>
    public class ForecastGRP : BusinessObject
    {
        private ForecastGRPDTO _obj;

        public ForecastGRP()
        {
        }

        /// <summary>
        /// dto phải là ForecastGRPDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public ForecastGRP(ObjectDTO dto)
        {
            _obj = (ForecastGRPDTO)dto;
            _dtoObj = dto;
            //R01: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("FromDate", "ToDate", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ForecastGRPColumns) sang IList&lt;ForecastGRPDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ForecastGRPDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ForecastGRPDTO> list = new List<ForecastGRPDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ForecastGRPDTO item = new ForecastGRPDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ForecastGRPColumns.ID));
                item.FromDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ForecastGRPColumns.FromDate));
                item.ToDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ForecastGRPColumns.ToDate));
                item.ProgramID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ForecastGRPColumns.ProgramID));
                item.MarketID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ForecastGRPColumns.MarketID));
                item.TargetID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ForecastGRPColumns.TargetID));
                item.UserID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ForecastGRPColumns.UserID));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ForecastGRPColumns.Note));
                item.GRP = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)ForecastGRPColumns.GRP));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ForecastGRPDTO sang mảng chuỗi theo thứ tự mà ForecastGRPDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ForecastGRPDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.FromDate),
                Convert.ToString(obj.ToDate),
                Convert.ToString(obj.ProgramID),
                Convert.ToString(obj.MarketID),
                Convert.ToString(obj.TargetID),
                Convert.ToString(obj.UserID),
                Convert.ToString(obj.Note),
                Convert.ToString(obj.GRP),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ForecastGRPDTO GetAForecastGRPByCol(ForecastGRPColumns col, string value)
        {
            IList<ForecastGRPDTO> list = GetForecastGRPsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ForecastGRPDTO> GetForecastGRPsByCol(ForecastGRPColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ForecastGRPColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ForecastGRPDT.GetForecastGRPsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ForecastGRPDTO GetForecastGRPByID(Guid id)
        {
            return GetAForecastGRPByCol(ForecastGRPColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetForecastGRPList()
        {
            return BRUtil.ToObjectDTOs(GetForecastGRPsByCol(ForecastGRPColumns.All, null));
        }

        internal static IList<ForecastGRPDTO> GetAll()
        {
            return GetForecastGRPsByCol(ForecastGRPColumns.All, null);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ForecastGRPDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return ForecastGRPDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "ForecastGRP", id, "");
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
            return BRUtil.Write(delegate { return ForecastGRPDT.Insert(row); }, ObjectCommand.Create, "ForecastGRP", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ForecastGRPDTO old = GetAForecastGRPByCol(ForecastGRPColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ForecastGRPDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "ForecastGRP", _obj.ID, diff);
        }
        #endregion
    }
}
