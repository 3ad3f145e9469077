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
    /// Đối tượng nghiệp vụ AdType_Price (bảng AdType_Price).
    /// </summary>
    public class AdType_Price : BusinessObject
    {
        private AdType_PriceDTO _obj;

        public AdType_Price()
        {
        }

        /// <summary>
        /// dto phải là AdType_PriceDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public AdType_Price(ObjectDTO dto)
        {
            _obj = (AdType_PriceDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Loại quảng cáo không được rỗng
            AddRule(new ValidateRequired("AdTypeID", "Loại quảng cáo"));
            //R04: Bảng giá không được rỗng
            AddRule(new ValidateRequired("PriceID", "Bảng giá"));
            //R05: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAAdType_PriceByCol(AdType_PriceColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự AdType_PriceColumns) sang IList&lt;AdType_PriceDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<AdType_PriceDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AdType_PriceDTO> list = new List<AdType_PriceDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                AdType_PriceDTO item = new AdType_PriceDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AdType_PriceColumns.ID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AdType_PriceColumns.Name));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AdType_PriceColumns.Code));
                item.AdTypeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AdType_PriceColumns.AdTypeID));
                item.PriceID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AdType_PriceColumns.PriceID));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)AdType_PriceColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi AdType_PriceDTO sang mảng chuỗi theo thứ tự mà AdType_PriceDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(AdType_PriceDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.AdTypeID),
                Convert.ToString(obj.PriceID),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static AdType_PriceDTO GetAAdType_PriceByCol(AdType_PriceColumns col, string value)
        {
            IList<AdType_PriceDTO> list = GetAdType_PricesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<AdType_PriceDTO> GetAdType_PricesByCol(AdType_PriceColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != AdType_PriceColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            AdType_PriceDT.GetAdType_PricesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static AdType_PriceDTO GetAdType_PriceByID(Guid id)
        {
            return GetAAdType_PriceByCol(AdType_PriceColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetAdType_PriceList()
        {
            return BRUtil.ToObjectDTOs(GetAdType_PricesByCol(AdType_PriceColumns.All, null));
        }

        internal static IList<AdType_PriceDTO> GetAll()
        {
            return GetAdType_PricesByCol(AdType_PriceColumns.All, null);
        }

        public static AdType_PriceDTO GetAdType_PriceByCode(string code)
        {
            if (code == null)
                return null;
            return GetAAdType_PriceByCol(AdType_PriceColumns.Code, code);
        }

        public static IList<AdType_PriceDTO> GetAdType_PriceByPrice(Guid value)
        {
            return GetAdType_PricesByCol(AdType_PriceColumns.PriceID, value.ToString());
        }

        public static IList<AdType_PriceDTO> GetAdType_PricesByAdTypeID(Guid value)
        {
            return GetAdType_PricesByCol(AdType_PriceColumns.AdTypeID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            AdType_PriceDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return AdType_PriceDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "AdType_Price", id, "");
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
            return BRUtil.Write(delegate { return AdType_PriceDT.Insert(row); }, ObjectCommand.Create, "AdType_Price", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            AdType_PriceDTO old = GetAAdType_PriceByCol(AdType_PriceColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return AdType_PriceDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "AdType_Price", _obj.ID, diff);
        }
        #endregion
    }
}
