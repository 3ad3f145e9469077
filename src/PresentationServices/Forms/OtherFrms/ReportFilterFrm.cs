/*
 * Collects report filter choices from a WinForms dialog and turns them into SQL text for several
 * reports. The constructor registers report IDs, attaches list forms to the lookup controls and
 * starts with the filter checkboxes off. Public properties read the controls when called: each
 * code filter returns null while its checkbox is off, and the date range follows whichever period
 * radio button is checked. The report properties pass these values through the two Paramenterized
 * overloads, which turn an absent value into the always-true (1 = 1) so each query's fixed AND
 * chain stays valid, then splice the pieces into query templates with string.Format.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;
using DataAccessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Report ID and display-name pairs, filled once in the constructor; the shown code only
        /// adds to it.
        /// </summary>
        private IList<ELVELIA.PresentationServices.ReportController.ReportName> _reports = new List<ELVELIA.PresentationServices.ReportController.ReportName>();
        private Point p = new Point(17, 19);
        public ReportFilterFrm()
        {
            InitializeComponent();

            // The ID is the key for a report and Name is the text shown for it; both are given as
            // literals here.
            _reports.Add(new ELVELIA.PresentationServices.ReportController.ReportName() { ID = "TinhHinhTraQuyenLoiQuangCaoRpt", Name = "Tình hình trả quyền lợi quảng cáo"});
            _reports.Add(new ELVELIA.PresentationServices.ReportController.ReportName() { ID = "BangKeHopDong", Name = "Bảng kê hợp đồng" });
            _reports.Add(new ELVELIA.PresentationServices.ReportController.ReportName() { ID = "BangKeTheoDoiViTriUUTien", Name = "Bảng theo dõi vị trí ưu tiên" });
            _reports.Add(new ELVELIA.PresentationServices.ReportController.ReportName() { ID = "BangKeTheoDoiThucBookQuaTungThoiKy", Name = "Bảng kê theo dõi thực Book qua từng thời kỳ" });
            _reports.Add(new ELVELIA.PresentationServices.ReportController.ReportName() { ID = "BangKeTheoDoiTraQuyenLoi", Name = "Bảng kê theo dõi trả quyền lợi" });
            _reports.Add(new ELVELIA.PresentationServices.ReportController.ReportName() { ID = "BangKeQuangCao", Name = "Bảng kê quảng cáo" });
            _reports.Add(new ELVELIA.PresentationServices.ReportController.ReportName() { ID = "Rating", Name = "Rating" });
            
            // Each lookup control gets its own list form instance, so the From and To block
            // pickers do not share one form.
            buttonEditUserCtrl_BlockCodeFrom.ListFrm = new BlockListFrm();
            buttonEditUserCtrl_BlockCodeTo.ListFrm = new BlockListFrm();
            buttonEditUserCtrl_ProductCode.ListFrm = new ProductListFrm();
            buttonEditUserCtrl_TapeCode.ListFrm = new TapeListFrm2();
            buttonEditUserCtrl_Contract.ListFrm = new ContractListFrm();
            buttonEditUserCtrl_ContractSection.ListFrm = new ContractSectionListFrm();
            buttonEditUserCtrl_BookSchedule.ListFrm = new BookSchedulerListFrm();
            buttonEditUser_kenh.ListFrm = new ChanelListFrm2();

            // Two handlers tie the section lookup to the contract: a click on the section button
            // warns when no contract is entered, and every contract text change refreshes the
            // section's ParentID.
            buttonEditUserCtrl_ContractSection.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit1_ButtonClick);
            buttonEditUserCtrl_Contract.buttonEdit1.TextChanged += new EventHandler(buttonEdit1_TextChanged);

            // Up and Down start disabled, and the checkboxes are cleared so every code filter
            // property returns null until the user turns one on.
            simpleButton_Up.Enabled = false;
            simpleButton_Down.Enabled = false;
            checkEdit_Block.Checked = false;
            checkEdit_BookSchedule.Checked = false;
            checkEdit_Contract.Checked = false;
            checkEdit_ContractSection.Checked = false;
            checkEdit_Customer.Checked = false;
            checkEdit_Product.Checked = false;
            checkEdit_Tape.Checked = false;
            checkEdit_Customer.Checked = false;
            checkEdit_BlockList.Checked = false;
        }

        /// <summary>
        /// Runs on every change to the contract box text, so ParentID follows the contract as it is
        /// typed or picked.
        /// </summary>
        private void buttonEdit1_TextChanged(object sender, EventArgs e)
        {
            SetSectionParent();
        }

        /// <summary>
        /// Resolves the contract box text to a contract and hands its ID to the section lookup as
        /// ParentID.
        /// </summary>
        private void SetSectionParent()
        {
            // The raw box text goes through ObjectModel.GetCodeFrom first, so only the code part
            // reaches the lookup.
            ContractDTO dto = ELVELIA.BusinessServices.BusinessRuleServices.Contract.GetContractByCode
                (ObjectModel.GetCodeFrom(buttonEditUserCtrl_Contract.EditButtonText));
            // An unknown code (null result) or an empty ID leaves the previous ParentID in place
            // rather than clearing it.
            if (dto != null)
            {
                Guid id = dto.ID;
                if (id != Guid.Empty)
                {
                    buttonEditUserCtrl_ContractSection.ParentID = id;
                }
            }
        }

        /// <summary>
        /// Only checks that the contract box is empty and shows a warning with the Hand icon; it
        /// changes no state.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(buttonEditUserCtrl_Contract.buttonEdit1.Text))
            {
                XtraMessageBox.Show("Bạn chưa chọn hợp đồng, phải chọn hợp đồng trước khi chọn điều khoản", "Chọn hợp đồng",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Escaped GUID of the logged-in user, for direct insertion into SQL text. Each read looks
        /// the user up by name again, and the getter assumes the lookup returns a user, because
        /// user.ID is read without a null check.
        /// </summary>
        public string UserID 
        {
            get 
            {
                string username = ELVELIA.Context.ELVELIAContext.GetCurrentUsername();
                AppUserDTO user = ELVELIA.BusinessServices.BusinessObjects.AppUser.GetUserByUserName(username);
                return DBVar.EscByVarType(user.ID.ToString(), DBVar.Type.DBGuid);
            }
        }
        /// <summary>
        /// True when the current user can read the permission with this key; evaluated anew on
        /// every read.
        /// </summary>
        public bool FinancePermission
        {
            get
            {
                return SecurityManager.GetPermission("FinaceRecordsOfReports").CanRead;
            }
        }
        /// <summary>
        /// Start of the report period, chosen by the checked radio button: the From date as
        /// entered, the first day of the From month, the start of the From quarter in the From
        /// year, or January 1 of the From year.
        /// </summary>
        public DateTime FromDate
        {
            get
            {
                if (radioButton_Date.Checked)
                {
                    return dateEdit_FromDate.DateTime;
                }
                else if (radioButton_Month.Checked)
                {
                    return DateTimeUtil.GetFirstDateOfMonth(dateEdit_FromMonth.DateTime);
                }
                else if (radioButton_Quarter.Checked)
                {
                    // int.Parse throws FormatException if the quarter combo holds anything other
                    // than an integer, for example when it is empty.
                    int quarter = int.Parse(comboBoxEdit_FromQuarter.Text);
                    int fromyear = dateEdit_FromYear.DateTime.Year;
                    return DateTimeUtil.GetStartDateQuy(quarter, fromyear);
                }
                else if (radioButton_Year.Checked)
                {
                    DateTime fromDateYear = dateEdit_FromYear.DateTime;
                    return new DateTime(fromDateYear.Year, 1, 1);
                }
                // With no period radio button checked, MinValue is returned; Paramenterized treats
                // any date before 1900 as absent, so no start-date filter is applied.
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// End of the report period, mirroring FromDate: the To date, the last day of the To month,
        /// the end of the To quarter in the To year, or December 31 of the To year.
        /// </summary>
        public DateTime ToDate
        {
            get
            {
                if (radioButton_Date.Checked)
                {
                    return dateEdit_ToDate.DateTime;
                }
                else if (radioButton_Month.Checked)
                {
                    return DateTimeUtil.GetLastDateOfMonth(dateEdit_ToMonth.DateTime);
                }
                else if (radioButton_Quarter.Checked)
                {
                    int quarter = int.Parse(comboBoxEdit_ToQuarter.Text);
                    int toyear = dateEdit_ToYear.DateTime.Year;
                    return DateTimeUtil.GetEndDateQuy(quarter, toyear);
                }
                else if (radioButton_Year.Checked)
                {
                    DateTime toYear = dateEdit_ToYear.DateTime;
                    // The value is midnight at the start of December 31, so it carries no time of
                    // day.
                    DateTime vToDate = new DateTime(toYear.Year, 12, 31);
                    return vToDate;
                }
                // Same fallback as FromDate: MinValue yields (1 = 1) once it passes through
                // Paramenterized.
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Raw picker values with no period rounding, unlike FromDate and ToDate.
        /// </summary>
        public DateTime FromMonth
        {
            get
            {
                return dateEdit_FromMonth.DateTime;
            }
        }
        public DateTime ToMonth
        {
            get
            {
                return dateEdit_ToMonth.DateTime;
            }
        }
        public DateTime FromYear
        {
            get
            {
                return dateEdit_FromYear.DateTime;
            }
        }
        public DateTime ToYear
        {
            get
            {
                return dateEdit_ToYear.DateTime;
            }
        }
        /// <summary>
        /// Each code filter from here on returns the lookup's Code only while its checkbox is on,
        /// and null otherwise; a null becomes (1 = 1) in Paramenterized.
        /// </summary>
        public string FromBlock
        {
            get
            {
                if (checkEdit_Block.Checked)
                {
                    return buttonEditUserCtrl_BlockCodeFrom.Code;
                }
                return null;
            }
        }
        /// <summary>
        /// Block time filters apply only while checkEdit_Block is on. FromBlock may be null or an
        /// unknown code; then no start-time filter is applied.
        /// </summary>
        public DateTime FromBlockTime
        {
            get
            {
                if(checkEdit_Block.Checked)
                {
                    BlockDTO dto = ELVELIA.BusinessServices.BusinessRuleServices.Block.GetBlockByCode(this.FromBlock);
                    if (dto != null)
                    {
                        return dto.StartTime;
                    }
                }
                return DateTime.MinValue;
            }
        }
        public string ToBlock
        {
            get
            {
                if (checkEdit_Block.Checked)
                {
                    return buttonEditUserCtrl_BlockCodeTo.Code;
                }
                return null;
            }
        }
        /// <summary>
        /// End-time counterpart of FromBlockTime: the EndTime of the To block, or MinValue when the
        /// checkbox is off or the code finds no block, which disables the filter.
        /// </summary>
        public DateTime ToBlockTime
        {
            get
            {
                if (checkEdit_Block.Checked)
                {
                    BlockDTO dto = ELVELIA.BusinessServices.BusinessRuleServices.Block.GetBlockByCode(this.ToBlock);
                    if (dto != null)
                    {
                        return dto.EndTime;
                    }
                }
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Product code from its lookup; the queries compare it with t.P_Code.
        /// </summary>
        public string Product
        {
            get
            {
                if (checkEdit_Product.Checked)
                {
                    return buttonEditUserCtrl_ProductCode.Code;
                }
                return null;
            }
        }
        public string Tape
        {
            get
            {
                if (checkEdit_Tape.Checked)
                {
                    return buttonEditUserCtrl_TapeCode.Code;
                }
                return null;
            }
        }

        /// <summary>
        /// Contract code; the section lookup's ParentID follows it through SetSectionParent,
        /// independent of this checkbox.
        /// </summary>
        public string Contract
        {
            get
            {
                if (checkEdit_Contract.Checked)
                {
                    return buttonEditUserCtrl_Contract.Code;
                }
                return null;
            }
        }
        public string ContractSection
        {
            get
            {
                if (checkEdit_ContractSection.Checked)
                {
                    return buttonEditUserCtrl_ContractSection.Code;
                }
                return null;
            }
        }
        public string BookSchedule
        {
            get
            {
                if (checkEdit_BookSchedule.Checked)
                {
                    return buttonEditUserCtrl_BookSchedule.Code;
                }
                return null;
            }
        }

        /// <summary>
        /// Channel filter, gated by checkKenh; the spot and summary reports use it, the GRP detail
        /// report does not.
        /// </summary>
        public string Channel
        {
            get
            {
                if (checkKenh.Checked)
                {
                    return buttonEditUser_kenh.Code;
                }
                return null;
            }
        }
        #region Report
        /// <summary>
        /// Builds one WHERE term for a text filter. A null or empty value gives (1 = 1), so the
        /// template keeps a valid AND chain. Otherwise the value is reduced by GetCodeFrom and
        /// escaped as a DB string. Example: field "c.C_Code", op "=" and a picked contract produce
        /// c.c_code = followed by the escaped code.
        /// </summary>
        private static string Paramenterized(string field, string op, string value)
        {
            string s = "";
            // Only the column name is lowercased; the value keeps its case.
            field = field.ToLower();
            if (string.IsNullOrEmpty(value))
            {
                s = "(1 = 1)";
            }
            else
            {
                s = string.Format("{0} {1} {2}", field, op, DBVar.EscByVarType(ObjectModel.GetCodeFrom(value), DBVar.Type.DBString));
            }
            return s;
        }
        /// <summary>
        /// Date overload: any value before 1900-01-01, including the MinValue fallbacks above,
        /// yields (1 = 1); otherwise the date is formatted by StandardizeDateTime and wrapped in
        /// single quotes.
        /// </summary>
        private static string Paramenterized(string field, string op, DateTime value)
        {
            if (value < new DateTime(1900, 1, 1))
            {
                return "(1 = 1)";
            }
            return string.Format("{0} {1} '{2}'", field, op, DateTimeUtil.StandardizeDateTime(value));
        }

        /// <summary>
        /// Spots that are not broadcast (SP_IsBroadcast = 0) with status 0, 1 or 4, one row per
        /// booking, ordered by customer, contract, section, book schedule, block and date.
        /// </summary>
        public string BangKeSpotKhongPhat
        {
            get
            {
                // Placeholders {0} to {12} map in order to the arguments below: customer,
                // contract, section, book schedule, tape, product, block start, block end, date
                // from, date to, block list, CType and channel. The block is joined by sub-block
                // and by book date within the block's date range; the left join keeps bookings
                // with no block only while both block time terms are (1 = 1).
                string sql = string.Format(@"select c.Cus_PrintedName as [Khách hàng], c.C_Code as [Hợp đồng], c.CS_Code as [Điều khoản],
                    b.BS_Code as [Lịch book],  bl.BN_Name as [Chương trình],
                    bl.SB_Name as [CUT], 
                    year(b.SP_BookDate) AS [Năm], 
                    month(b.SP_BookDate) AS [Tháng], 
                    b.SP_BookDate AS [Ngày], 
                    dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                    dbo.myQuater(b.SP_BookDate) AS [Quý], 
                    b.SP_Position as [Vị trí], b.SP_Amount as [Giá], b.SP_Priority as [Ưu tiên],
                    cn.Code as [Kênh]
                    from vwBooking b left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                    inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                    inner join vwTape t on b.BS_TapeID = t.T_ID
                    inner join Chanel cn on cn.ID = b.BS_ChanelID
                    where b.SP_IsBroadcast = 0 and b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                    order by c.Cus_PrintedName, c.C_Code, c.CS_Code, BS_Code, bl.BN_Name, bl.SB_Name, b.SP_BookDate
                        ",
                    GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                    Paramenterized("c.C_Code", "=", this.Contract),
                    Paramenterized("c.CS_Code", "=", this.ContractSection),
                    Paramenterized("b.BS_Code", "=", this.BookSchedule),
                    Paramenterized("t.T_Code", "=", this.Tape),
                    Paramenterized("t.P_Code", "=", this.Product),
                    Paramenterized("bl.B_StartTime", ">=", this.FromBlockTime),
                    Paramenterized("bl.B_EndTime", "<=", this.ToBlockTime),
                    Paramenterized("b.SP_BookDate", ">=", this.FromDate),
                    Paramenterized("b.SP_BookDate", "<=", this.ToDate),
                    GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                    CType,
                    Paramenterized("cn.Code", "=", this.Channel)
                    );
                return sql;
            }
        }

        /// <summary>
        /// Advertising summary per channel, contract, section, day, tape and block, with money
        /// values converted by dbo.ToMoney.
        /// </summary>
        public string BangTongKetQuangCaoVaViTriUT
        {
            get
            {
                // {12} is the escaped UserID passed as the first argument of dbo.ToMoney, and {13}
                // is the channel term on the first Chanel join. The inner join to DaySession
                // through bl.B_DaySessionID drops bookings with no matching block, even though the
                // block join itself is a left join. Unlike the spot report, this one has no
                // SP_IsBroadcast condition.
                string sql = string.Format(@"select c.Cus_PrintedName as [Khách hàng], c.C_Code as [Mã HĐ],
                    c.C_Content as [Nội dung], 
                    --c.CT_Name as [Loại HĐ],
                    c.CS_Code as [Mã ĐK], 
                    --c.C_SignSource as [Đơn vị ký], ch.Name as [Kênh],
                    --blockTaiTro.PrintedName as [Block tài trợ], 
                    dbo.myWeekDay(b.SP_BookDate) as [Thứ],
                    DAY(b.SP_BookDate) as [Ngày], MONTH(b.SP_BookDate) as [Tháng],
                    YEAR(b.SP_BookDate) as [Năm], b.BS_Code as [Mã book],
                    dbo.myQuater(b.SP_BookDate) AS [Quý], 
                    t.T_Duration as [Thời lượng], 
                    --SUM(t.T_Duration) as [Tổng T/L],
                    [dbo].[ToMoney]({12}, c.C_ID, b.SP_GrossAmount, 1) as [Giá trị], b.SP_GrossPriorityAmount as [Giá trị ưu tiên],
                    [dbo].[ToMoney]({12}, c.C_ID, b.SP_GrossAmount + b.SP_GrossPriorityAmount, 1) as [Thành tiền],
                    SUM(b.SP_IsPriority) as [Spot ưu tiên], count(b.IsRepaird) as [Spot trả trước],
                    COUNT(b.SP_ID) as [Số spot], SUM(t.STD_Spot30Ratio) as [Số spot 30s],
                    b.SP_Position as [Vị trí], t.P_Name as [Sản phẩm],
                    t.T_Code as [Mã băng], ds.Name as [Buổi],  bl.BN_Name as [Block],
                    bl.SB_Name as [Block phụ], ch.Code as [Kênh]
                from vwBooking b inner join Chanel on b.BS_ChanelID = Chanel.ID inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                inner join vwTape t on b.BS_TapeID = t.T_ID
                left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                inner join Chanel ch on b.BS_ChanelID = ch.ID
                inner join DaySession ds on bl.B_DaySessionID = ds.ID
                left join Block blockTaiTro on c.C_BlockID = blockTaiTro.ID
                    --where b.SP_IsBroadcast = 0 and b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                    where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {13}
                    group by ch.Code,
                c.Cus_PrintedName , c.C_Code, c.C_ID,
                c.C_Content, c.CT_Name ,
                c.CS_Code, c.C_SignSource, ch.Name,
                c.C_BlockID, dbo.myWeekDay(b.SP_BookDate),
                t.T_Duration, 
                t.T_Code, ds.Name,  bl.BN_Name,
                bl.SB_Name, blockTaiTro.PrintedName,
                b.SP_BookDate, b.BS_Code,
                b.SP_GrossAmount , b.SP_GrossPriorityAmount ,
                b.SP_Position, t.P_Name 
                        ",
                    GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                    Paramenterized("c.C_Code", "=", this.Contract),
                    Paramenterized("c.CS_Code", "=", this.ContractSection),
                    Paramenterized("b.BS_Code", "=", this.BookSchedule),
                    Paramenterized("t.T_Code", "=", this.Tape),
                    Paramenterized("t.P_Code", "=", this.Product),
                    Paramenterized("bl.B_StartTime", ">=", this.FromBlockTime),
                    Paramenterized("bl.B_EndTime", "<=", this.ToBlockTime),
                    Paramenterized("b.SP_BookDate", ">=", this.FromDate),
                    Paramenterized("b.SP_BookDate", "<=", this.ToDate),
                    GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                    CType,
                    this.UserID,
                    Paramenterized("Chanel.Code", "=", this.Channel)
                    );
                return sql;
            }
        }

        /// <summary>
        /// Price table listing: time slot, sub-block position, weekday, price code, unit, amount,
        /// pricing method and the slot's validity dates.
        /// </summary>
        public string BangGiaPS
        {
            get
            {
                // The time range takes the first five characters of CONVERT style 14 for start and
                // end, giving hh:mi-hh:mi. Position is labeled by sb.[Order]: 0 gets the first
                // label, 1 to 9 the second, anything else the third.
                string sql = string.Format(@"select CONVERT(varchar(5), sb.StartTime, 14) + '-' + CONVERT(varchar(5), sb.EndTime, 14) as [Thời gian],
                            sb.Name as [Mã giờ quảng cáo], case when sb.[Order] = 0 then N'Trước' when sb.[Order] > 0 and sb.[Order] < 10 then N'Giữa' else N'Sau' end as [Vị trí],
                            dbo.[mySmallIntWeekDay](sl.WeekDay) as [Thứ], bl.PrintedName as [Nội dung],
                            p.Code as [Bảng giá], pd.Unit as [Đơn giá], pd.Amount as [Giá trị],
                            case when pd.PriceType = 0 then N'Bằng đơn giá' else N'Qui tắc tam xuất' end as [Cách tính],
                            sl.StartDate as [Áp dùng từ],  sl.EndDate as [Áp dụng đến]
                        from Price p inner join AdType_Price ap on p.ID = ap.PriceID
                            inner join PriceDetail pd on pd.AdType_PriceID = ap.ID
                            inner join Slot sl on sl.PriceID = p.ID
                            inner join SubBlock sb on sl.SubBlockID = sb.ID
                            inner join Block bl on sb.BlockID = bl.ID
                        --where {0} and {1} and {2}
                        group by sb.StartTime, sb.EndTime, sb.[Order], sb.Name, bl.PrintedName, p.Code, pd.Unit, pd.Amount, pd.PriceType, sl.WeekDay, sl.StartDate, sl.EndDate
                        order by sb.StartTime, sb.EndTime, sb.[Order], sb.Name, bl.PrintedName, pd.Unit, pd.Amount, pd.PriceType, sl.WeekDay
                        ",
                    Paramenterized("sl.StartDate", ">=", this.FromDate),
                    Paramenterized("sl.EndDate", "<=", this.ToDate),
                    GetCustomersPara(ChooseType.Block, "bl.Code")
                    );
                return sql;
            }
        }

        /// <summary>
        /// Chi tiết doanh thu phân theo GRP
        /// </summary>
        public string ChiTietDoanhThuGRP
        {
            // Revenue detail per spot for sections with CS_CType = 1. Whatever UpdateGRP returns
            // is placed before the SELECT in the same batch text, so it runs first when the string
            // is executed.
            get
            {
                // GRP value is 0 when grp.GPRP is 0, avoiding division by zero; otherwise SP_GPRP
                // * (PurchaseGRP / GPRP * CPRP). Example: SP_GPRP 2, PurchaseGRP 100, GPRP 50,
                // CPRP 10 give 2 * (100 / 50 * 10) = 40. The inner join to GRP keeps only spots
                // whose tape and section have a GRP row whose FromDate to ToDate range covers the
                // book date. The program match pairs b.S_WeekDay with its day flag, 1 with Mo
                // through 6 with Sa and 0 with Su, within the program's time range. The difference
                // column is gross amount minus the rate-card price and priority price from
                // dbo.calPriceSpot and dbo.calPriorityPriceSpot.
                string sql =
                    UpdateGRP()
                    +
                    string.Format(@"select c.C_Code as [Hợp đồng], bl.BN_BroadcastTime as [Giờ phát sóng], 
	                                    b.SP_GPRP as [GPRP],
	                                    SUM(b.SP_GrossAmount) as [Giá trị/Bảng giá],
                                        case when grp.GPRP = 0 then 0 else b.SP_GPRP*(grp.PurchaseGRP/grp.GPRP*grp.CPRP) end as [Giá trị (GRP)],
	                                    bl.BN_Name as [Block],
                                        pg.Name as [Chương trình],
                                        t.T_Name as [Tên băng], 
                                        COUNT(b.SP_ID) as [Số spot], 
                                        year(b.SP_BookDate) AS [Năm], 
                                        month(b.SP_BookDate) AS [Tháng], 
                                        b.SP_BookDate AS [Ngày], 
                                        dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                                        dbo.myQuater(b.SP_BookDate) AS [Quý], 
                                        pc.Name as [Nhóm sản phẩm],
                                        bl.SB_Name as [CUT], b.SP_Note as [Ghi chú], b.BS_Code as [Lịch book], t.T_Code [Mã băng],
                                        t.T_Duration as [Thời lượng], t.P_Name as [Tên sản phẩm], c.Cus_PrintedName as [Khách hàng],
                                        c.CG_Code as [Khách hàng cha], c.CS_Code as [Điều khoản],
                                        cn.Code as [Kênh]
                                        ,dbo.calPriceSpot(b.SP_ID) as [Đơn giá(RateCard)]
                                        ,dbo.calPriorityPriceSpot(b.SP_ID) as [Giá ƯT(RateCard)]
                                        , SUM(b.SP_GrossAmount) - SUM(dbo.calPriceSpot(b.SP_ID)) - SUM(dbo.calPriorityPriceSpot(b.SP_ID)) as [Chênh lệch]
                                        from vwBooking b 
                                        --inner join vwContract c on b.BS_ContractSectionID = c.CS_ID and c.C_CType = 1
                                        inner join vwContract c on b.BS_ContractSectionID = c.CS_ID and c.CS_CType = 1
                                        inner join vwTape t on b.BS_TapeID = t.T_ID
                                        left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                                        inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
                                        inner join Chanel cn on cn.ID = b.BS_ChanelID
                                    left join Program pg on pg.BlockID = bl.B_ID and 
									                                    ((b.S_WeekDay = 1 and pg.Mo = 1) or 
									                                    (b.S_WeekDay = 2 and pg.Tu = 1) or 
									                                    (b.S_WeekDay = 3 and pg.We = 1) or 
									                                    (b.S_WeekDay = 4 and pg.Th = 1) or 
									                                    (b.S_WeekDay = 5 and pg.Fr = 1) or 
									                                    (b.S_WeekDay = 6 and pg.Sa = 1) or 
									                                    (b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                                        inner join GRP on grp.TapeID = t.T_ID and grp.ContractSectionID = c.CS_ID and grp.FromDate <= b.SP_BookDate and b.SP_BookDate <= grp.ToDate
                                    where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                                    group by c.CG_Code, c.C_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.C_ID,
                                        c.CS_Discount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code,
                                        t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GPRP,
                                        b.SP_GrossAmount, b.SP_Note, c.CS_Code, b.SP_ID, cn.Code, grp.PurchaseGRP, grp.GPRP, grp.CPRP
                        ",
                        GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                        Paramenterized("c.C_Code", "=", this.Contract),
                        Paramenterized("c.CS_Code", "=", this.ContractSection),
                        Paramenterized("b.BS_Code", "=", this.BookSchedule),
                        Paramenterized("t.T_Code", "=", this.Tape),
                        Paramenterized("t.P_Code", "=", this.Product)
                        , Paramenterized("bl.B_StartTime", ">=", this.FromBlockTime)
                        , Paramenterized("bl.B_EndTime", "<=", this.ToBlockTime)
                        , Paramenterized("b.SP_BookDate", ">=", this.FromDate)
                        , Paramenterized("b.SP_BookDate", "<=", this.ToDate)
                        , GetCustomersPara(ChooseType.Block, "bl.B_Code")
                        , this.CType
                        );
                return sql;
            }
        }

        /// <summary>
        /// Contract payment terms with their receipts, one row per term and receipt pair, ordered
        /// by payment date and receipt date.
        /// </summary>
        public string DanhSachHDTemplate
        {
            // The date terms use the contract's validity window, so with both set, a contract
            // appears only if it lies wholly inside the chosen period. When GetDaTra is greater
            // than 0, Value and PayAmount are 0; otherwise they are pt.Amount minus GetDaTra, for
            // example 100 when Amount is 100 and GetDaTra is 0. Rows with CS_Status 2 stay only
            // when the receipt amount is nonzero, so a status-2 term with no receipt (NULL amount)
            // is dropped.
            get
            {
                // The placeholders used are {0} to {3}, {5} and {6}; {4}, the user id, is passed
                // but never appears in the text. {3} checks b.BS_Code through a subquery on
                // vwBooking, since b is not in this FROM clause.
                string sql = string.Format(@"select c.C_Code, 
                            c.cs_SignDate,
                            pt.PaymentDate,
                            c.C_ValidFrom, c.C_ValidTo,
                            c.Cus_PrintedName, c.Cus_Name, c.Cus_Code as [Mã khách hàng],
                            c.CS_Code, c.cs_Description,
                            c.C_ValidFrom as [Hiệu từ],
                            c.C_ValidTo as [Hiệu lực đến],
                            --c.CS_
                            case when GetDate() <= c.C_ValidTo then N'Còn hiệu lực' else N'Hết hiệu lực' end as [Trạng thái hiệu lực],
                            case when [dbo].[GetDaTra](pt.ID, rc.r_Date) > 0 then 0 else pt.Amount - [dbo].[GetDaTra](pt.ID, rc.r_Date) end as [Value],
                            case when c.C_Status = 0 then 'Chưa thanh lý' else 'Đã thanh lý'  end as [Thanh lý],
                            case when [dbo].[GetDaTra](pt.ID, rc.r_Date) > 0 then 0 else pt.Amount - [dbo].[GetDaTra](pt.ID, rc.r_Date) end as PayAmount,
                            rc.d_Amount as RecAmout, case when rc.d_id is NULL then NULL else rc.r_Date end as [RecDate],
                            case when [dbo].[GetDaTra](pt.ID, rc.r_Date) > 0 then 0 - [dbo].[GetNumber](rc.d_Amount) else
                                pt.Amount - [dbo].[GetDaTra](pt.ID, rc.r_Date) - [dbo].[GetNumber](rc.d_Amount) end as [Remain]
                       from vwContract c inner join PaymentTerm pt on pt.SectionID = c.CS_ID
		                    left join vReceipt rc on rc.d_TermID = pt.ID
                        where {0} AND {1} AND {2} AND {3} and {5} and {6}
                            and (c.CS_Status <> 2 or rc.d_Amount <> 0)
                       group by c.C_CType,c.C_ValidFrom, c.C_ValidTo,  c.C_Code, c.CS_Code, 
		                        c.cs_SignDate, c.cs_Description, c.Cus_PrintedName, c.Cus_Code, c.Cus_Name, 
		                        c.C_ID, c.C_Status,
                                pt.ID, pt.Amount, rc.r_Amount, rc.r_Date, rc.d_ID, rc.d_Amount, pt.PaymentDate
                        order by pt.PaymentDate, rc.r_Date
                        ",
                    GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                    Paramenterized("c.C_Code", "=", this.Contract),
                    Paramenterized("c.CS_Code", "=", this.ContractSection),
                    string.IsNullOrEmpty(this.BookSchedule) ? "(1 = 1)" : "exists (select 1 from vwBooking b where b.BS_ContractSectionID = c.CS_ID and " + Paramenterized("b.BS_Code", "=", this.BookSchedule) + ")",
                    this.UserID,
                    Paramenterized("c.C_ValidFrom", ">=", this.FromDate),
                    Paramenterized("c.C_ValidTo", "<=", this.ToDate)
                    );
                return sql;
            }
        }
        #endregion
    }
}
