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
    /// Băng hình (bảng Tape). CustomerCode, ProductCode, AdTypeCode và UserCode là giá trị nối từ bảng khác (TapeDT đọc qua phép nối), không được ghi xuống.
    /// </summary>
    public class Tape : BusinessObject
    {
        private TapeDTO _obj;

        public Tape()
        {
        }

        /// <summary>
        /// dto phải là TapeDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Tape(ObjectDTO dto)
        {
            _obj = (TapeDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            //R04: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetATapeByCol(TapeColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự TapeColumns) sang IList&lt;TapeDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<TapeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<TapeDTO> list = new List<TapeDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                TapeDTO item = new TapeDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)TapeColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TapeColumns.Code));
                item.Duration = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)TapeColumns.Duration));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)TapeColumns.Status));
                item.ValidFrom = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)TapeColumns.ValidFrom));
                item.ValidTo = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)TapeColumns.ValidTo));
                item.ProductID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)TapeColumns.ProductID));
                item.AddTypeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)TapeColumns.AddTypeID));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TapeColumns.Description));
                item.CustomerID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)TapeColumns.CustomerID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TapeColumns.Name));
                item.CustomerCode = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TapeColumns.CustomerCode));
                item.ProductCode = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TapeColumns.ProductCode));
                item.AdTypeCode = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TapeColumns.AdTypeCode));
                item.UserID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)TapeColumns.UserID));
                item.UserCode = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TapeColumns.UserCode));
                item.Campaign = DBToVarConverter.ToString(BRUtil.Cell(row, (int)TapeColumns.Campaign));
                item.ModifiedTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)TapeColumns.ModifiedTime));
                item.ApprovedDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)TapeColumns.ApprovedDate));
                item.IsAllowGolden = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)TapeColumns.IsAllowGolden));
                item.IsAllowPriority = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)TapeColumns.IsAllowPriority));
                item.PaidDuration = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)TapeColumns.PaidDuration));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi TapeDTO sang mảng chuỗi theo thứ tự mà TapeDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(TapeDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Duration),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.ValidFrom),
                Convert.ToString(obj.ValidTo),
                Convert.ToString(obj.ProductID),
                Convert.ToString(obj.AddTypeID),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.CustomerID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.CustomerCode),
                Convert.ToString(obj.ProductCode),
                Convert.ToString(obj.AdTypeCode),
                Convert.ToString(obj.UserID),
                Convert.ToString(obj.UserCode),
                Convert.ToString(obj.Campaign),
                Convert.ToString(obj.ModifiedTime),
                Convert.ToString(obj.ApprovedDate),
                Convert.ToString(obj.IsAllowGolden),
                Convert.ToString(obj.IsAllowPriority),
                Convert.ToString(obj.PaidDuration),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static TapeDTO GetATapeByCol(TapeColumns col, string value)
        {
            IList<TapeDTO> list = GetTapesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<TapeDTO> GetTapesByCol(TapeColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != TapeColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            TapeDT.GetTapesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static TapeDTO GetTapeByID(Guid id)
        {
            return GetATapeByCol(TapeColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetTapeList()
        {
            return BRUtil.ToObjectDTOs(GetTapesByCol(TapeColumns.All, null));
        }

        internal static IList<TapeDTO> GetAll()
        {
            return GetTapesByCol(TapeColumns.All, null);
        }

        public static TapeDTO GetTapeByCode(string code)
        {
            if (code == null)
                return null;
            return GetATapeByCol(TapeColumns.Code, code);
        }

        public static IList<TapeDTO> GetTapeByAdTypeID(Guid value)
        {
            return GetTapesByCol(TapeColumns.AddTypeID, value.ToString());
        }

        public static IList<TapeDTO> GetTapesByCustomerID(Guid value)
        {
            return GetTapesByCol(TapeColumns.CustomerID, value.ToString());
        }

        public static IList<TapeDTO> GetTapesByProductID(Guid value)
        {
            return GetTapesByCol(TapeColumns.ProductID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            TapeDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return TapeDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Tape", id, "");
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
            return BRUtil.Write(delegate { return TapeDT.Insert(row); }, ObjectCommand.Create, "Tape", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            TapeDTO old = GetATapeByCol(TapeColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return TapeDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Tape", _obj.ID, diff);
        }
        #endregion
    }
}
