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
    /// Đối tượng nghiệp vụ DaySession (bảng DaySession).
    /// </summary>
    public class DaySession : BusinessObject
    {
        private DaySessionDTO _obj;

        public DaySession()
        {
        }

        /// <summary>
        /// dto phải là DaySessionDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public DaySession(ObjectDTO dto)
        {
            _obj = (DaySessionDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetADaySessionByCol(DaySessionColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự DaySessionColumns) sang IList&lt;DaySessionDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<DaySessionDTO> UnPackFromStringArray(string[][] table)
        {
            IList<DaySessionDTO> list = new List<DaySessionDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                DaySessionDTO item = new DaySessionDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)DaySessionColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)DaySessionColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)DaySessionColumns.Name));
                item.StartTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)DaySessionColumns.StartTime));
                item.EndTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)DaySessionColumns.EndTime));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)DaySessionColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi DaySessionDTO sang mảng chuỗi theo thứ tự mà DaySessionDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(DaySessionDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.StartTime),
                Convert.ToString(obj.EndTime),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static DaySessionDTO GetADaySessionByCol(DaySessionColumns col, string value)
        {
            IList<DaySessionDTO> list = GetDaySessionsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<DaySessionDTO> GetDaySessionsByCol(DaySessionColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != DaySessionColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            DaySessionDT.GetDaySessionsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static DaySessionDTO GetDaySessionByID(Guid id)
        {
            return GetADaySessionByCol(DaySessionColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetDaySessionList()
        {
            return BRUtil.ToObjectDTOs(GetDaySessionsByCol(DaySessionColumns.All, null));
        }

        internal static IList<DaySessionDTO> GetAll()
        {
            return GetDaySessionsByCol(DaySessionColumns.All, null);
        }

        public static DaySessionDTO GetDaySessionByCode(string code)
        {
            if (code == null)
                return null;
            return GetADaySessionByCol(DaySessionColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            DaySessionDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return DaySessionDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "DaySession", id, "");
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
            return BRUtil.Write(delegate { return DaySessionDT.Insert(row); }, ObjectCommand.Create, "DaySession", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            DaySessionDTO old = GetADaySessionByCol(DaySessionColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return DaySessionDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "DaySession", _obj.ID, diff);
        }
        #endregion
    }
}
