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
    /// Đối tượng nghiệp vụ Tape_Customer (bảng Tape_Customer).
    /// </summary>
    public class Tape_Customer : BusinessObject
    {
        private Tape_CustomerDTO _obj;

        public Tape_Customer()
        {
        }

        /// <summary>
        /// dto phải là Tape_CustomerDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Tape_Customer(ObjectDTO dto)
        {
            _obj = (Tape_CustomerDTO)dto;
            _dtoObj = dto;
            //R01: Băng hình không được rỗng
            AddRule(new ValidateRequired("TapeID", "Băng hình"));
            //R02: Khách hàng không được rỗng
            AddRule(new ValidateRequired("CustomerID", "Khách hàng"));
            //R03: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("FromDate", "ToDate", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự Tape_CustomerColumns) sang IList&lt;Tape_CustomerDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<Tape_CustomerDTO> UnPackFromStringArray(string[][] table)
        {
            IList<Tape_CustomerDTO> list = new List<Tape_CustomerDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                Tape_CustomerDTO item = new Tape_CustomerDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)Tape_CustomerColumns.ID));
                item.TapeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)Tape_CustomerColumns.TapeID));
                item.CustomerID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)Tape_CustomerColumns.CustomerID));
                item.FromDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)Tape_CustomerColumns.FromDate));
                item.ToDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)Tape_CustomerColumns.ToDate));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi Tape_CustomerDTO sang mảng chuỗi theo thứ tự mà Tape_CustomerDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(Tape_CustomerDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.TapeID),
                Convert.ToString(obj.CustomerID),
                Convert.ToString(obj.FromDate),
                Convert.ToString(obj.ToDate)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static Tape_CustomerDTO GetATape_CustomerByCol(Tape_CustomerColumns col, string value)
        {
            IList<Tape_CustomerDTO> list = GetTape_CustomersByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<Tape_CustomerDTO> GetTape_CustomersByCol(Tape_CustomerColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != Tape_CustomerColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            Tape_CustomerDT.GetTape_CustomersByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static Tape_CustomerDTO GetTape_CustomerByID(Guid id)
        {
            return GetATape_CustomerByCol(Tape_CustomerColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetTape_CustomerList()
        {
            return BRUtil.ToObjectDTOs(GetTape_CustomersByCol(Tape_CustomerColumns.All, null));
        }

        internal static IList<Tape_CustomerDTO> GetAll()
        {
            return GetTape_CustomersByCol(Tape_CustomerColumns.All, null);
        }

        public static IList<Tape_CustomerDTO> GetTape_CustomersByTapeID(Guid value)
        {
            return GetTape_CustomersByCol(Tape_CustomerColumns.TapeID, value.ToString());
        }

        public static IList<Tape_CustomerDTO> GetTape_CustomersByCustomerID(Guid value)
        {
            return GetTape_CustomersByCol(Tape_CustomerColumns.CustomerID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            Tape_CustomerDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return Tape_CustomerDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Tape_Customer", id, "");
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
            return BRUtil.Write(delegate { return Tape_CustomerDT.Insert(row); }, ObjectCommand.Create, "Tape_Customer", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            Tape_CustomerDTO old = GetATape_CustomerByCol(Tape_CustomerColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return Tape_CustomerDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Tape_Customer", _obj.ID, diff);
        }
        #endregion
    }
}
