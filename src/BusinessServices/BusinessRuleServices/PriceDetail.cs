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
    /// Đối tượng nghiệp vụ PriceDetail (bảng PriceDetail).
    /// </summary>
    public class PriceDetail : BusinessObject
    {
        private PriceDetailDTO _obj;

        public PriceDetail()
        {
        }

        /// <summary>
        /// dto phải là PriceDetailDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public PriceDetail(ObjectDTO dto)
        {
            _obj = (PriceDetailDTO)dto;
            _dtoObj = dto;
            //R01: Bảng giá theo loại quảng cáo không được rỗng
            AddRule(new ValidateRequired("AdType_PriceID", "Bảng giá theo loại quảng cáo"));
            //R02: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("FromDate", "ToDate", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateCompare("MinDur", "MaxDur", "Thời lượng tối thiểu không được lớn hơn thời lượng tối đa", ValidationOperator.LessThanEqual, ValidationDataType.Integer));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự PriceDetailColumns) sang IList&lt;PriceDetailDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<PriceDetailDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PriceDetailDTO> list = new List<PriceDetailDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                PriceDetailDTO item = new PriceDetailDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PriceDetailColumns.ID));
                item.Unit = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)PriceDetailColumns.Unit));
                item.PriceType = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)PriceDetailColumns.PriceType));
                item.MinDur = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)PriceDetailColumns.MinDur));
                item.MaxDur = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)PriceDetailColumns.MaxDur));
                item.Amount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)PriceDetailColumns.Amount));
                item.AdType_PriceID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PriceDetailColumns.AdType_PriceID));
                item.FromDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)PriceDetailColumns.FromDate));
                item.ToDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)PriceDetailColumns.ToDate));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi PriceDetailDTO sang mảng chuỗi theo thứ tự mà PriceDetailDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(PriceDetailDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Unit),
                Convert.ToString(obj.PriceType),
                Convert.ToString(obj.MinDur),
                Convert.ToString(obj.MaxDur),
                Convert.ToString(obj.Amount),
                Convert.ToString(obj.AdType_PriceID),
                "",
                Convert.ToString(obj.FromDate),
                Convert.ToString(obj.ToDate)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static PriceDetailDTO GetAPriceDetailByCol(PriceDetailColumns col, string value)
        {
            IList<PriceDetailDTO> list = GetPriceDetailsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<PriceDetailDTO> GetPriceDetailsByCol(PriceDetailColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != PriceDetailColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            PriceDetailDT.GetPriceDetailsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static PriceDetailDTO GetPriceDetailByID(Guid id)
        {
            return GetAPriceDetailByCol(PriceDetailColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPriceDetailList()
        {
            return BRUtil.ToObjectDTOs(GetPriceDetailsByCol(PriceDetailColumns.All, null));
        }

        internal static IList<PriceDetailDTO> GetAll()
        {
            return GetPriceDetailsByCol(PriceDetailColumns.All, null);
        }

        public static IList<PriceDetailDTO> GetPriceDetailsByAdType_PriceID(Guid value)
        {
            return GetPriceDetailsByCol(PriceDetailColumns.AdType_PriceID, value.ToString());
        }

        /// <summary>
        /// PriceDetailDT không có tìm kiếm theo bộ lọc, nên các bộ lọc được áp dụng trên danh sách đầy đủ.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return BRUtil.ToObjectDTOs(BRUtil.Filter(GetAll(), filters));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return PriceDetailDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "PriceDetail", id, "");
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
            return BRUtil.Write(delegate { return PriceDetailDT.Insert(row); }, ObjectCommand.Create, "PriceDetail", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            PriceDetailDTO old = GetAPriceDetailByCol(PriceDetailColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return PriceDetailDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "PriceDetail", _obj.ID, diff);
        }
        #endregion
    }
}
