/*
 * Holds one row of the daily broadcast order as plain display values. Every property is public and
 * carries a Description attribute. The constructor fills each string with "", each ID with
 * Guid.Empty and each number with 0, so no string property is null on a new row. Unlike the models
 * around it, this class has no DTO conversion, no ID accessors and no fresh Guid: SpotID, SlotID,
 * SubBlockID and CUTSplitID start empty and must be set by whatever fills the row.
 */
using System;
using System.ComponentModel;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// One spot row of the daily broadcast order (lịch phát sóng theo thứ tự), built by
    /// DailySchOrd.GetDailySchOrdsOfDate from DailySchOrdDT.GetDailySch. Times are texts:
    /// ScheduleTime and BroadcastTime "HH:mm:ss" (UIDailyScheduleOrderCtrl.UpdateSpot reads them
    /// at fixed positions), Time the slot's air time or block window ("HH:mm-HH:mm"). Not an
    /// ObjectModel: it is saved spot by spot through SpotID.
    /// </summary>
    public class DailySchedulerOrderModel
    {
        [Description("SpotID")]
        public Guid SpotID { get; set; }

        [Description("Giờ")]
        public string Time { get; set; }

        [Description("Buổi")]
        public string DaySession { get; set; }

        [Description("Block")]
        public string Block { get; set; }

        [Description("Block con")]
        public string SubBlock { get; set; }

        [Description("Tên block")]
        public string BlockName { get; set; }

        [Description("Chương trình")]
        public string ProgramName { get; set; }

        [Description("Lát cắt")]
        public string CUTSplitName { get; set; }

        [Description("Thứ tự")]
        public int SpotOrd { get; set; }

        /// <summary>
        /// Pos is a single char rather than a string; a new row holds a space.
        /// </summary>
        [Description("Vị trí")]
        public char Pos { get; set; }

        [Description("Mã băng")]
        public string TapeCode { get; set; }

        [Description("Tên băng")]
        public string TapeName { get; set; }

        [Description("Chiến dịch")]
        public string Campaign { get; set; }

        /// <summary>
        /// Duration is an int here, while CUTSplitModel keeps its duration as decimal.
        /// </summary>
        [Description("Thời lượng")]
        public int Duration { get; set; }

        [Description("Sản phẩm")]
        public string ProductName { get; set; }

        [Description("Ngành hàng")]
        public string ProductCategoryName { get; set; }

        [Description("Loại quảng cáo")]
        public string AdTypeName { get; set; }

        [Description("Khách hàng")]
        public string CustomerCode { get; set; }

        [Description("Hợp đồng")]
        public string Contract { get; set; }

        [Description("Điều khoản")]
        public string Section { get; set; }

        [Description("Lịch book")]
        public string Book { get; set; }

        [Description("Ghi chú book")]
        public string BookNote { get; set; }

        [Description("Ghi chú")]
        public string Description { get; set; }

        [Description("Giờ dự kiến")]
        public string ScheduleTime { get; set; }

        /// <summary>
        /// IsBroadcasted and BroadcastTime are separate, so a row that has not aired still carries
        /// a BroadcastTime text, "00:00:00" by default.
        /// </summary>
        [Description("Đã phát")]
        public bool IsBroadcasted { get; set; }

        [Description("Giờ phát")]
        public string BroadcastTime { get; set; }

        [Description("Treo")]
        public bool Pending { get; set; }

        /// <summary>
        /// Amount and PriorityAmount are decimal, so money values are kept exactly.
        /// </summary>
        [Description("Thành tiền")]
        public decimal Amount { get; set; }

        [Description("Tiền ưu tiên")]
        public decimal PriorityAmount { get; set; }

        [Description("SlotID")]
        public Guid SlotID { get; set; }

        [Description("SubBlockID")]
        public Guid SubBlockID { get; set; }

        [Description("CUTSplitID")]
        public Guid CUTSplitID { get; set; }

        public DailySchedulerOrderModel()
        {
            // Guid.Empty marks a row not yet tied to any spot.
            SpotID = Guid.Empty;
            Time = "";
            DaySession = "";
            Block = "";
            SubBlock = "";
            BlockName = "";
            ProgramName = "";
            CUTSplitName = "";
            SpotOrd = 0;
            Pos = ' ';
            TapeCode = "";
            TapeName = "";
            Campaign = "";
            Duration = 0;
            ProductName = "";
            ProductCategoryName = "";
            AdTypeName = "";
            CustomerCode = "";
            Contract = "";
            Section = "";
            Book = "";
            BookNote = "";
            Description = "";
            // Both time texts default to "00:00:00" rather than "". They therefore already have
            // the HH:mm:ss layout whose fixed positions UpdateSpot reads.
            ScheduleTime = "00:00:00";
            IsBroadcasted = false;
            BroadcastTime = "00:00:00";
            Pending = false;
            Amount = 0;
            PriorityAmount = 0;
            SlotID = Guid.Empty;
            SubBlockID = Guid.Empty;
            CUTSplitID = Guid.Empty;
        }
    }
}
