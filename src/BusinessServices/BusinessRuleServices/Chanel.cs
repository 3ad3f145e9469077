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
    /// Đối tượng nghiệp vụ Chanel (bảng Chanel).
    /// </summary>
    public class Chanel : BusinessObject
    {
        private ChanelDTO _obj;

        public Chanel()
        {
        }

        /// <summary>
        /// dto phải là ChanelDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Chanel(ObjectDTO dto)
        {
            _obj = (ChanelDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAChanelByCol(ChanelColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ChanelColumns) sang IList&lt;ChanelDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ChanelDTO> UnPackFromStringArray(string[][] table)
        {
            IList<ChanelDTO> list = new List<ChanelDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ChanelDTO item = new ChanelDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ChanelColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ChanelColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ChanelColumns.Name));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ChanelColumns.Status));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ChanelColumns.Description));
                item.LockSpot = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ChanelColumns.LockSpot));
                item.LockDays = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)ChanelColumns.LockDays));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ChanelDTO sang mảng chuỗi theo thứ tự mà ChanelDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ChanelDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.LockSpot),
                Convert.ToString(obj.LockDays),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ChanelDTO GetAChanelByCol(ChanelColumns col, string value)
        {
            IList<ChanelDTO> list = GetChanelsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<ChanelDTO> GetChanelsByCol(ChanelColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ChanelColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ChanelDT.GetChanelsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ChanelDTO GetChanelByID(Guid id)
        {
            return GetAChanelByCol(ChanelColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetChanelList()
        {
            return BRUtil.ToObjectDTOs(GetChanelsByCol(ChanelColumns.All, null));
        }

        internal static IList<ChanelDTO> GetAll()
        {
            return GetChanelsByCol(ChanelColumns.All, null);
        }

        public static ChanelDTO GetChanelByCode(string code)
        {
            if (code == null)
                return null;
            return GetAChanelByCol(ChanelColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            ChanelDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return ChanelDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Chanel", id, "");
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
            return BRUtil.Write(delegate { return ChanelDT.Insert(row); }, ObjectCommand.Create, "Chanel", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            ChanelDTO old = GetAChanelByCol(ChanelColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ChanelDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Chanel", _obj.ID, diff);
        }
        #endregion
    }
}
