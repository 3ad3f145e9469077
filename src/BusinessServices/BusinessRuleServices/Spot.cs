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
    /// Đối tượng nghiệp vụ Spot (bảng Spot).
    /// </summary>
    public class Spot : BusinessObject
    {
        private SpotDTO _obj;

        public Spot()
        {
        }

        /// <summary>
        /// dto phải là SpotDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Spot(ObjectDTO dto)
        {
            _obj = (SpotDTO)dto;
            _dtoObj = dto;
            //R01: Lịch book không được rỗng
            AddRule(new ValidateRequired("BookScheudlerID", "Lịch book"));
            //R02: Slot không được rỗng
            AddRule(new ValidateRequired("SlotID", "Slot"));
            //R03: Ngày phát không được rỗng
            AddRule(new ValidateRequired("BookDate", "Ngày phát"));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự SpotColumns) sang IList&lt;SpotDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<SpotDTO> UnPackFromStringArray(string[][] table)
        {
            IList<SpotDTO> list = new List<SpotDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                SpotDTO item = new SpotDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SpotColumns.ID));
                item.BookScheudlerID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SpotColumns.BookScheudlerID));
                item.SlotID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SpotColumns.SlotID));
                item.BookDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SpotColumns.BookDate));
                item.Position = BRUtil.ToChar(BRUtil.Cell(row, (int)SpotColumns.Position));
                item.Ord = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)SpotColumns.Ord));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)SpotColumns.Note));
                item.Amount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)SpotColumns.Amount));
                item.PriorityAmount = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)SpotColumns.PriorityAmount));
                item.IsBroadcast = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)SpotColumns.IsBroadcast));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)SpotColumns.Status));
                item.ScheduleTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SpotColumns.ScheduleTime));
                item.BroadcastTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)SpotColumns.BroadcastTime));
                item.Policty = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)SpotColumns.Policty));
                item.Priority = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)SpotColumns.Priority));
                item.Pending = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)SpotColumns.Pending));
                item.GPRP = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)SpotColumns.GPRP));
                item.CUTSplitID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SpotColumns.CUTSplitID));
                item.AirTime = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)SpotColumns.AirTime));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi SpotDTO sang mảng chuỗi theo thứ tự mà SpotDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(SpotDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.BookScheudlerID),
                Convert.ToString(obj.SlotID),
                Convert.ToString(obj.BookDate),
                Convert.ToString(obj.Position),
                Convert.ToString(obj.Ord),
                Convert.ToString(obj.Note),
                Convert.ToString(obj.Amount),
                Convert.ToString(obj.PriorityAmount),
                Convert.ToString(obj.IsBroadcast),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.ScheduleTime),
                Convert.ToString(obj.BroadcastTime),
                Convert.ToString(obj.Policty),
                Convert.ToString(obj.Priority),
                Convert.ToString(obj.Pending),
                Convert.ToString(obj.GPRP),
                Convert.ToString(obj.CUTSplitID),
                Convert.ToString(obj.AirTime),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static SpotDTO GetASpotByCol(SpotColumns col, string value)
        {
            IList<SpotDTO> list = GetSpotsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<SpotDTO> GetSpotsByCol(SpotColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != SpotColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            SpotDT.GetSpotsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static SpotDTO GetSpotByID(Guid id)
        {
            return GetASpotByCol(SpotColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetSpotList()
        {
            return BRUtil.ToObjectDTOs(GetSpotsByCol(SpotColumns.All, null));
        }

        internal static IList<SpotDTO> GetAll()
        {
            return GetSpotsByCol(SpotColumns.All, null);
        }

        public static IList<SpotDTO> GetSpotsOfBookSch(Guid value)
        {
            return GetSpotsByCol(SpotColumns.BookScheudlerID, value.ToString());
        }

        public static IList<SpotDTO> GetSpotBySlot(Guid value)
        {
            return GetSpotsByCol(SpotColumns.SlotID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            SpotDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return SpotDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Spot", id, "");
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
            return BRUtil.Write(delegate { return SpotDT.Insert(row); }, ObjectCommand.Create, "Spot", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            SpotDTO old = GetASpotByCol(SpotColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return SpotDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Spot", _obj.ID, diff);
        }
        #endregion

        public static int GetSpotNumberOfBookSch(Guid bookSchID)
        {
            return SpotDT.CountOfBook(bookSchID.ToString());
        }

        /// <summary>
        /// Các spot của lịch book có ngày phát từ from đến to (kể cả hai đầu).
        /// </summary>
        public static IList<SpotDTO> GetSpotNumberOfBookSch(Guid bookSchID, DateTime from, DateTime to)
        {
            string[][] table = null;
            SpotDT.GetSpotsOfBookInRange(bookSchID.ToString(), from, to, out table);
            return UnPackFromStringArray(table);
        }

        public static int GetPrioritySpotNumber(Guid bookSchID)
        {
            return SpotDT.PriorityCountOfBook(bookSchID.ToString());
        }

        public static decimal GetValueOfBook(Guid bookSchID)
        {
            return SpotDT.ValueOfBook(bookSchID.ToString());
        }

        public static decimal GetPriorityValueOfBook(Guid bookSchID)
        {
            return SpotDT.PriorityValueOfBook(bookSchID.ToString());
        }

        /// <summary>
        /// Ghi lại toàn bộ spot (cả thứ tự Ord), không kiểm tra luật và không ghi nhật ký.
        /// </summary>
        public static bool UpdateWithOrdByID(Guid id, SpotDTO spot)
        {
            return SpotDT.UpdateByID(id.ToString(), PackToStringArray(spot));
        }

        /// <summary>
        /// Tính lại giá spot theo bảng giá và chính sách ưu tiên của slot, với băng của lịch book,
        /// rồi lưu. Spot có Policty 3 giữ nguyên Amount, có Priority 3 giữ nguyên PriorityAmount
        /// (giá đã nhập tay).
        /// </summary>
        public static void UpdatePrice(SpotDTO spot)
        {
            BookSchedulerDTO book = BookScheduler.GetBookSchByID(spot.BookScheudlerID);
            SlotDTO slot = Slot.GetSlotByID(spot.SlotID);
            if (book == null || slot == null)
                return;
            decimal normalPrice;
            decimal priorityPrice;
            new Price(slot.PriceID).GetPriceOfSpot(book.TapeID, spot.Position, out normalPrice, out priorityPrice, slot.PriorityPolicyID, spot.BookDate, 0, 0);
            if (spot.Policty != 3)
                spot.Amount = normalPrice;
            if (spot.Priority != 3)
                spot.PriorityAmount = priorityPrice;
            UpdateWithOrdByID(spot.ID, spot);
        }
    }
}
