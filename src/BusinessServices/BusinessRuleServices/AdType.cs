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
    /// Đối tượng nghiệp vụ AdType (bảng AdType).
    /// </summary>
    public class AdType : BusinessObject
    {
        private AdTypeDTO _obj;

        public AdType()
        {
        }

        /// <summary>
        /// dto phải là AdTypeDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public AdType(ObjectDTO dto)
        {
            _obj = (AdTypeDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            AddRule(new ValidateRange("Discount", "Chiết khấu", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Integer));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAAdTypeByCol(AdTypeColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự AdTypeColumns) sang IList&lt;AdTypeDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<AdTypeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AdTypeDTO> list = new List<AdTypeDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                AdTypeDTO item = new AdTypeDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AdTypeColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AdTypeColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AdTypeColumns.Name));
                item.Discount = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)AdTypeColumns.Discount));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AdTypeColumns.Description));
                item.Kind = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)AdTypeColumns.Kind));
                item.Style = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)AdTypeColumns.Style));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi AdTypeDTO sang mảng chuỗi theo thứ tự mà AdTypeDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(AdTypeDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Discount),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.Kind),
                Convert.ToString(obj.Style),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static AdTypeDTO GetAAdTypeByCol(AdTypeColumns col, string value)
        {
            IList<AdTypeDTO> list = GetAdTypesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<AdTypeDTO> GetAdTypesByCol(AdTypeColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != AdTypeColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            AdTypeDT.GetAdTypesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static AdTypeDTO GetAdTypeByID(Guid id)
        {
            return GetAAdTypeByCol(AdTypeColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetAdTypeList()
        {
            return BRUtil.ToObjectDTOs(GetAdTypesByCol(AdTypeColumns.All, null));
        }

        internal static IList<AdTypeDTO> GetAll()
        {
            return GetAdTypesByCol(AdTypeColumns.All, null);
        }

        public static AdTypeDTO GetAdTypeByCode(string code)
        {
            if (code == null)
                return null;
            return GetAAdTypeByCol(AdTypeColumns.Code, code);
        }

        public static IList<AdTypeDTO> GetAdTypeByKind(int value)
        {
            return GetAdTypesByCol(AdTypeColumns.Kind, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            AdTypeDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return AdTypeDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "AdType", id, "");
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
            return BRUtil.Write(delegate { return AdTypeDT.Insert(row); }, ObjectCommand.Create, "AdType", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            AdTypeDTO old = GetAAdTypeByCol(AdTypeColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return AdTypeDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "AdType", _obj.ID, diff);
        }
        #endregion
    }
}
