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
    /// Đối tượng nghiệp vụ Price (bảng Price).
    /// </summary>
    public class Price : BusinessObject
    {
        private PriceDTO _obj;

        public Price()
        {
        }

        /// <summary>
        /// dto phải là PriceDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Price(ObjectDTO dto)
        {
            _obj = (PriceDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAPriceByCol(PriceColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        private Guid _priceID;

        /// <summary>
        /// Bảng giá priceID, dùng để tính giá spot (GetPriceOfSpot).
        /// </summary>
        public Price(Guid priceID)
        {
            _priceID = priceID;
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự PriceColumns) sang IList&lt;PriceDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<PriceDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PriceDTO> list = new List<PriceDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                PriceDTO item = new PriceDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PriceColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriceColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriceColumns.Name));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)PriceColumns.Status));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PriceColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi PriceDTO sang mảng chuỗi theo thứ tự mà PriceDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(PriceDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static PriceDTO GetAPriceByCol(PriceColumns col, string value)
        {
            IList<PriceDTO> list = GetPricesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<PriceDTO> GetPricesByCol(PriceColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != PriceColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            PriceDT.GetPricesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static PriceDTO GetPriceByID(Guid id)
        {
            return GetAPriceByCol(PriceColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPriceList()
        {
            return BRUtil.ToObjectDTOs(GetPricesByCol(PriceColumns.All, null));
        }

        internal static IList<PriceDTO> GetAll()
        {
            return GetPricesByCol(PriceColumns.All, null);
        }

        public static PriceDTO GetPriceByCode(string code)
        {
            if (code == null)
                return null;
            return GetAPriceByCol(PriceColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PriceDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return PriceDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Price", id, "");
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
            return BRUtil.Write(delegate { return PriceDT.Insert(row); }, ObjectCommand.Create, "Price", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            PriceDTO old = GetAPriceByCol(PriceColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return PriceDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Price", _obj.ID, diff);
        }
        #endregion

        /// <summary>
        /// Tính giá một spot của băng tapeID phát ngày bookDate theo bảng giá này. Dòng
        /// AdType_Price của bảng giá ứng với loại quảng cáo của băng cho các mức giá (PriceDetail);
        /// lấy mức có hiệu lực ngày bookDate mà khoảng [MinDur, MaxDur] chứa thời lượng. Cách tính
        /// (PriceType): 0 đơn giá của mức; 1 quy tắc tam xuất (đơn giá × thời lượng / MaxDur); 2 như
        /// 1 nhưng làm tròn lên. Khi không mức nào chứa thời lượng, dùng mức có MaxDur lớn nhất nhỏ
        /// hơn thời lượng và tính tam xuất. Giá ưu tiên: chi tiết của chính sách ưu tiên có Mã bằng
        /// vị trí position, Mô tả của nó là số phần trăm tính trên giá thường; không có thì 0.
        /// unit: chỉ xét mức giá (PriceDetail.Unit) này, 0 = mọi mức; duration: thời lượng tính
        /// giá, 0 = thời lượng của băng. Không tìm được giá thì cả hai giá là 0.
        /// </summary>
        public void GetPriceOfSpot(Guid tapeID, char position, out decimal price, out decimal priorityPrice, Guid priorityPolicyID, DateTime bookDate, int unit, int duration)
        {
            price = 0m;
            priorityPrice = 0m;
            TapeDTO tape = Tape.GetTapeByID(tapeID);
            if (tape == null)
                return;
            if (duration <= 0)
                duration = tape.Duration;

            AdType_PriceDTO adTypePrice = null;
            foreach (AdType_PriceDTO item in AdType_Price.GetAdType_PriceByPrice(_priceID))
            {
                if (item.AdTypeID == tape.AddTypeID)
                {
                    adTypePrice = item;
                    break;
                }
            }
            if (adTypePrice == null)
                return;

            PriceDetailDTO inRange = null;
            PriceDetailDTO below = null;
            foreach (PriceDetailDTO detail in PriceDetail.GetPriceDetailsByAdType_PriceID(adTypePrice.ID))
            {
                if (unit != 0 && detail.Unit != unit)
                    continue;
                if (detail.FromDate != DateTime.MinValue && bookDate.Date < detail.FromDate.Date)
                    continue;
                if (detail.ToDate != DateTime.MinValue && bookDate.Date > detail.ToDate.Date)
                    continue;
                if (duration >= detail.MinDur && duration <= detail.MaxDur)
                {
                    // Khi nhiều mức cùng hiệu lực, mức có ngày bắt đầu gần nhất được dùng.
                    if (inRange == null || detail.FromDate > inRange.FromDate)
                        inRange = detail;
                }
                else if (detail.MaxDur < duration && (below == null || detail.MaxDur > below.MaxDur))
                {
                    below = detail;
                }
            }
            PriceDetailDTO used = inRange ?? below;
            if (used == null)
                return;
            price = CalculateAmount(used, duration, inRange == null);
            priorityPrice = GetPriorityPrice(price, position, priorityPolicyID);
        }

        private static decimal CalculateAmount(PriceDetailDTO detail, int duration, bool proportional)
        {
            if ((detail.PriceType == 0 && !proportional) || detail.MaxDur <= 0)
                return detail.Amount;
            decimal amount = detail.Amount * duration / detail.MaxDur;
            if (detail.PriceType == 2)
                amount = Math.Ceiling(amount);
            return amount;
        }

        private static decimal GetPriorityPrice(decimal price, char position, Guid priorityPolicyID)
        {
            if (priorityPolicyID == Guid.Empty || char.IsWhiteSpace(position) || position == '\0')
                return 0m;
            foreach (PriorityPolicyDetailDTO detail in PriorityPolicyDetail.GetPriorityPolicyDetailsByPriorityPolicyID(priorityPolicyID))
            {
                if (detail.Code == null || detail.Code.Trim() != position.ToString())
                    continue;
                decimal percent;
                if (decimal.TryParse((detail.Description ?? "").Trim().TrimEnd('%'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out percent)
                    || decimal.TryParse((detail.Description ?? "").Trim().TrimEnd('%'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out percent))
                    return price * percent / 100m;
            }
            return 0m;
        }
    }
}
