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
    /// Đối tượng nghiệp vụ Quota (bảng Quota).
    /// </summary>
    public class Quota : BusinessObject
    {
        private QuotaDTO _obj;

        public Quota()
        {
        }

        /// <summary>
        /// dto phải là QuotaDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Quota(ObjectDTO dto)
        {
            _obj = (QuotaDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Khách hàng không được rỗng
            AddRule(new ValidateRequired("CustomerID", "Khách hàng"));
            AddRule(new ValidateCompare("StartTime", "EndTime", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            //R04: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAQuotaByCol(QuotaColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự QuotaColumns) sang IList&lt;QuotaDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<QuotaDTO> UnPackFromStringArray(string[][] table)
        {
            IList<QuotaDTO> list = new List<QuotaDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                QuotaDTO item = new QuotaDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)QuotaColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)QuotaColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)QuotaColumns.Name));
                item.CustomerID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)QuotaColumns.CustomerID));
                item.BlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)QuotaColumns.BlockID));
                item.StartTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)QuotaColumns.StartTime));
                item.EndTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)QuotaColumns.EndTime));
                item.GoldenPercent = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)QuotaColumns.GoldenPercent));
                item.GoldenSpot = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)QuotaColumns.GoldenSpot));
                item.PriorityPercent = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)QuotaColumns.PriorityPercent));
                item.PrioritySpot = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)QuotaColumns.PrioritySpot));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)QuotaColumns.Description));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)QuotaColumns.Status));
                item.Discount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)QuotaColumns.Discount));
                item.GoldenPercentBL = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)QuotaColumns.GoldenPercentBL));
                item.PriorityPercentBL = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)QuotaColumns.PriorityPercentBL));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi QuotaDTO sang mảng chuỗi theo thứ tự mà QuotaDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(QuotaDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.CustomerID),
                Convert.ToString(obj.BlockID),
                Convert.ToString(obj.StartTime),
                Convert.ToString(obj.EndTime),
                Convert.ToString(obj.GoldenPercent),
                Convert.ToString(obj.GoldenSpot),
                Convert.ToString(obj.PriorityPercent),
                Convert.ToString(obj.PrioritySpot),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Discount),
                Convert.ToString(obj.GoldenPercentBL),
                Convert.ToString(obj.PriorityPercentBL),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static QuotaDTO GetAQuotaByCol(QuotaColumns col, string value)
        {
            IList<QuotaDTO> list = GetQuotasByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<QuotaDTO> GetQuotasByCol(QuotaColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != QuotaColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            QuotaDT.GetQuotasByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static QuotaDTO GetQuotaByID(Guid id)
        {
            return GetAQuotaByCol(QuotaColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetQuotaList()
        {
            return BRUtil.ToObjectDTOs(GetQuotasByCol(QuotaColumns.All, null));
        }

        internal static IList<QuotaDTO> GetAll()
        {
            return GetQuotasByCol(QuotaColumns.All, null);
        }

        public static QuotaDTO GetQuotaByCode(string code)
        {
            if (code == null)
                return null;
            return GetAQuotaByCol(QuotaColumns.Code, code);
        }

        public static IList<QuotaDTO> GetQuotasByCustomerID(Guid value)
        {
            return GetQuotasByCol(QuotaColumns.CustomerID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            QuotaDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return QuotaDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Quota", id, "");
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
            return BRUtil.Write(delegate { return QuotaDT.Insert(row); }, ObjectCommand.Create, "Quota", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            QuotaDTO old = GetAQuotaByCol(QuotaColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return QuotaDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Quota", _obj.ID, diff);
        }
        #endregion
    }
}
