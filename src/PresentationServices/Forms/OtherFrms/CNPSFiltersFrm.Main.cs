/*
 * Holds the filter values for a set of broadcast-schedule prints and runs each print: a Display*
 * method asks for the filters, queries the database and previews a report. AskFilters shows the
 * form modally unless SilientMode is set. On OK, the FormClosing handler runs ReadFilters, which
 * copies the pickers into the fields and cancels the close when the chosen option lacks its value.
 * The Load handler does the reverse, so values a caller sets before display appear as defaults.
 * The SQL helpers turn an empty value or a pre-1900 date into "(1 = 1)", and GetCNPSDataSource
 * reshapes spot rows into one row per CUT with per-day counts grouped by tape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraReports.UI;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.Reports;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;
using WindowsFormsApplication1;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Filter state and entry points of the CNPS / monthly-schedule prints: each Display* shows the
    /// filter dialog (unless SilientMode, where the values the caller set are used as they are), runs
    /// its query and previews its report.
    /// </summary>
    public partial class CNPSFiltersFrm : Form
    {
        /// <summary>
        /// The two widths the expand button toggles between; Load always opens the form at
        /// FULL_WIDTH.
        /// </summary>
        private const int COMPACT_WIDTH = 520;
        private const int FULL_WIDTH = 917;

        /// <summary>
        /// Static, so one default channel is shared by every instance of the form; Load uses it
        /// only when Chanel is empty.
        /// </summary>
        private static string _defaultChanel;
        /// <summary>
        /// Set by DisplayPhuLucHD and read by the Excel button to choose between ExportPhuLucHDTGT
        /// and ExportPhuLucHD.
        /// </summary>
        private bool _phuLucTGT;

        public CNPSFiltersFrm()
        {
            InitializeComponent();
            buttonEditUserCtrl_Contract.ListFrm = new ContractListFrm();
            buttonEditUserCtrl_Section.ListFrm = new ContractSectionListFrm();
            buttonEditUserCtrl_Book.ListFrm = new BookSchedulerListFrm();
            buttonEditUserCtrl_Customer.ListFrm = new CustomerListFrm();
            buttonEditUserCtrl_Chanel.ListFrm = new ChanelListFrm2();
            buttonEditUserCtrl_Product.ListFrm = new ProductListFrm();
            buttonEditUserCtrl_Tape.ListFrm = new TapeListFrm();
            buttonEditUserCtrl_Program.ListFrm = new ProgramListFrm();
            comboBox_SpotType.SelectedIndex = 0;
            // Gives a month before any caller sets one; Load also falls back to today if BookMonth
            // is later set to DateTime.MinValue.
            if (_bookMonth == DateTime.MinValue)
                _bookMonth = ELVELIAContext.GetToday();
        }

        #region Filter values
        /// <summary>Shown nothing: the Display* methods use the values set by the caller.</summary>
        public bool SilientMode
        {
            get { return _SilientMode; }
            set { _SilientMode = value; }
        }

        /// <summary>The channel put in the channel picker when the dialog opens (code).</summary>
        public static string DefaultChanel
        {
            get { return _defaultChanel; }
            set { _defaultChanel = value; }
        }

        public string Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        public string Section
        {
            get { return _section; }
            set { _section = value; }
        }

        public string Book
        {
            get { return _book; }
            set { _book = value; }
        }

        public string Tape
        {
            get { return _tape; }
            set { _tape = value; }
        }

        /// <summary>The tape picked in the list of selected tapes, else Tape.</summary>
        public string TapeCode
        {
            get
            {
                // A code clicked in the tape list takes precedence over the picked tape, without
                // changing Tape itself.
                if (listBox_TapeCodeList.SelectedItem != null)
                    return listBox_TapeCodeList.SelectedItem.ToString();
                return _tape;
            }
        }

        public string Product
        {
            get { return _product; }
            set { _product = value; }
        }

        public string Customer
        {
            get { return _customer; }
            set { _customer = value; }
        }

        public string Chanel
        {
            get { return _chanel; }
            set { _chanel = value; }
        }

        /// <summary>Programme name (the TVC summary filters on Program.Name).</summary>
        public string Program
        {
            get { return _program; }
            set { _program = value; }
        }

        public DateTime BookMonth
        {
            get { return _bookMonth; }
            set { _bookMonth = value; }
        }

        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        /// <summary>The tapes listed beside the filters (e.g. the tapes of an appendix).</summary>
        public void SetTapeCodeSelected(IList<string> tapeCodes)
        {
            // A copy is kept, so the delete buttons change only this form's list and not the
            // caller's; null gives an empty list.
            _tapeCodeSelected = tapeCodes == null ? new List<string>() : new List<string>(tapeCodes);
            // Cleared first, so a second call replaces the listed codes instead of appending to
            // them.
            listBox_TapeCodeList.Items.Clear();
            foreach (string code in _tapeCodeSelected)
                listBox_TapeCodeList.Items.Add(code);
        }
        #endregion

        #region SQL fragments
        /// <summary>"(1 = 1)" for an empty value, else field op N'code' (the code part of "[code] name").</summary>
        private static string Paramenterized(string field, string op, string value)
        {
            // The always-true condition can be ANDed into a WHERE clause and acts as no filter.
            // Any other value is reduced by GetCodeFrom to its code part and escaped as a string
            // literal after the field and operator.
            if (string.IsNullOrEmpty(value))
                return "(1 = 1)";
            return string.Format("{0} {1} {2}", field, op, DBVar.EscByVarType(ObjectModel.GetCodeFrom(value), DBVar.Type.DBString));
        }

        /// <summary>"(1 = 1)" for a date before 1900 (none chosen), else field op 'yyyy-MM-ddTHH:mm:ss.fff'.</summary>
        private static string Paramenterized(string field, string op, DateTime value)
        {
            // DateTime.MinValue, the value of an unset FromDate or ToDate, falls below 1900 and so
            // adds no condition.
            if (value < new DateTime(1900, 1, 1))
                return "(1 = 1)";
            return string.Format("{0} {1} '{2}'", field, op, DateTimeUtil.StandardizeDateTime(value));
        }

        /// <summary>As Paramenterized, but the value is compared whole (a name, not a code).</summary>
        private static string Paramenterized1(string field, string op, string value)
        {
            if (string.IsNullOrEmpty(value))
                return "(1 = 1)";
            // Only trimmed, not split, so a "[code] name" text would be compared whole.
            return string.Format("{0} {1} {2}", field, op, DBVar.EscByVarType(value.Trim(), DBVar.Type.DBString));
        }
        #endregion

        #region Entry points
        private bool AskFilters(string title)
        {
            // An empty title keeps the current caption.
            if (!string.IsNullOrEmpty(title))
                Text = title;
            // Hidden for every print that goes through here; only DisplayPhuLucHD, which skips
            // AskFilters, shows the button.
            simpleButton_ExportExcel.Visible = false;
            // In silent mode ReadFilters never runs, so the fields keep exactly what the caller
            // set and no required value is checked.
            if (SilientMode)
                return true;
            // The FormClosing handler cancels an OK close when ReadFilters fails, so OK here means
            // the fields were read and passed the check for the chosen option.
            return ShowDialog() == DialogResult.OK;
        }

        private static bool HasRows(DataSet ds)
        {
            // Only the first table is checked, which is the one the reports bind to; the message
            // is shown here, so callers just return.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Không có dữ liệu");
                return false;
            }
            return true;
        }

        /// <summary>Chứng nhận phát sóng; loaiCNPS is rptDetailPlanBooking_synoza.LOAICNPS_THUONG or _TGT.</summary>
        public void DisplayCNPS(int loaiCNPS = 0)
        {
            // The caption and the month query both depend on loaiCNPS; any value other than
            // LOAICNPS_TGT uses THANG_ALL.
            if (!AskFilters(loaiCNPS == rptDetailPlanBooking_synoza.LOAICNPS_TGT ? "Chứng nhận phát sóng tự giới thiệu" : "Chứng nhận phát sóng"))
                return;
            DataSet ds = GetLichPhatSongThang(loaiCNPS == rptDetailPlanBooking_synoza.LOAICNPS_TGT ? THANG_TGT : THANG_ALL);
            if (HasRows(ds))
                PrintCNPS(ds, loaiCNPS);
        }

        /// <summary>Chứng nhận GRP (AlteRio only).</summary>
        public void DisplayGRP()
        {
            if (!AskFilters("Chứng nhận GRP"))
                return;
            DataSet ds = GetLichPhatSongThang(THANG_ALL);
            if (HasRows(ds))
                PrintGRP(ds, rptDetailPlanBooking_synoza.LOAICNPS_THUONG);
        }

        /// <summary>Lịch phát sóng tháng of one ad style (THANG_* constants; THANG_ALL = every style).</summary>
        public void DisplayLichPhatSongThang(int type)
        {
            if (!AskFilters("Lịch phát sóng tháng"))
                return;
            DataSet ds = GetLichPhatSongThang(type);
            if (!HasRows(ds))
                return;
            rptLichPhatSongThang rpt = new rptLichPhatSongThang();
            rpt.Thang = BookMonth;
            rpt.DataSource = ds.Tables[0];
            Execute(rpt);
        }

        public void DisplayPhieuHuyLichPhat()
        {
            if (!AskFilters("Phiếu hủy lịch phát sóng"))
                return;
            DataSet ds = GetPhieuHuyLichPhatSong();
            if (!HasRows(ds))
                return;
            PhieuHuyLichPhatSong_CYRAVIK rpt = new PhieuHuyLichPhatSong_CYRAVIK();
            rpt.DataSource = ds.Tables[0];
            Execute(rpt);
        }

        /// <summary>Phiếu bổ sung lịch phát sóng: the added spots (Status = 1) of the month.</summary>
        public void DisplayPhieuBoSung()
        {
            if (!AskFilters("Phiếu bổ sung lịch phát sóng"))
                return;
            DataSet ds = GetPhieuBoSungLichPhatSong();
            if (!HasRows(ds))
                return;
            PhieuHuyLichPhatSong_CYRAVIK rpt = new PhieuHuyLichPhatSong_CYRAVIK();
            rpt.TieuDe = "Phiếu bổ sung lịch phát sóng";
            rpt.DataSource = ds.Tables[0];
            Execute(rpt);
        }

        public void DisplayBangThongKeLichXoa()
        {
            if (!AskFilters("Bảng thống kê lịch xóa"))
                return;
            DataSet ds = GetThongKeLichXoa();
            if (!HasRows(ds))
                return;
            PhieuHuyLichPhatSong_CYRAVIK rpt = new PhieuHuyLichPhatSong_CYRAVIK();
            rpt.TieuDe = "Bảng thống kê lịch xóa";
            rpt.DataSource = ds.Tables[0];
            Execute(rpt);
        }

        /// <summary>Phụ lục hợp đồng: the Excel button writes the formulas into the chosen workbook.</summary>
        public void DisplayPhuLucHD(bool tuGioiThieu = false)
        {
            // Stored for the Excel button's handler, which runs while this dialog is open.
            _phuLucTGT = tuGioiThieu;
            // Shown only on this path, because AskFilters hides it again for the other prints.
            simpleButton_ExportExcel.Visible = true;
            Text = tuGioiThieu ? "Phụ lục hợp đồng tự giới thiệu" : "Phụ lục hợp đồng";
            // Skips AskFilters: the result of ShowDialog is ignored and nothing is printed here;
            // the export happens in simpleButton_ExportExcel_Click.
            ShowDialog();
        }

        /// <summary>
        /// Shared path for the prints on rptBaoCaoQuangCao: ask for filters, query through getData,
        /// stop when there are no rows, then set the title and month and preview.
        /// </summary>
        private void DisplayReport(string title, Func<DataSet> getData)
        {
            if (!AskFilters(title))
                return;
            // getData runs only after the dialog closes, so it sees the filter values ReadFilters
            // just stored.
            DataSet ds = getData();
            if (!HasRows(ds))
                return;
            rptBaoCaoQuangCao rpt = new rptBaoCaoQuangCao();
            rpt.TieuDe = title;
            rpt.Thang = BookMonth;
            rpt.DataSource = ds.Tables[0];
            Execute(rpt);
        }

        /// <summary>Phiếu đăng ký quảng cáo (the ad styles are asked for first).</summary>
        public void DisplayPhieuDangKyQC()
        {
            if (!AskFilters("Phiếu đăng ký quảng cáo"))
                return;
            DataSet ds = GetPhieuDangKyQC();
            if (!HasRows(ds))
                return;
            rptPhieuDangKyQuangCao rpt = new rptPhieuDangKyQuangCao();
            rpt.DataSource = ds.Tables[0];
            Execute(rpt);
        }

        public void DisplayDoiChieuThoiLuong()
        {
            DisplayReport("Bảng tổng hợp đối chiếu thời lượng", GetDoiChieuTL);
        }

        /// <summary>Bảng tổng kết TVC: by programme over the period of the "Bảng kê tổng kết TVC" box.</summary>
        public void DisplayBangTongKetTVC()
        {
            // Shown before AskFilters, so the TVC period controls are visible in the dialog; the
            // loop makes each child visible as well.
            groupBox_BangketongketTVC.Visible = true;
            foreach (Control control in groupBox_BangketongketTVC.Controls)
                control.Visible = true;
            DisplayReport("Bảng tổng kết TVC", GetBangTongKetTVC);
        }

        public void DisplayBangBanGiaoMauQuangCao()
        {
            // The delegate reads Chanel only when called, after the dialog, so it gets the channel
            // just chosen rather than the one set when this method started.
            DisplayReport("Bảng bàn giao mẫu quảng cáo theo kênh", delegate { return GetBangBanGiaoMauQuangCaoTheoKenh(Chanel); });
        }

        public void DisplayPhieuNghiemThu()
        {
            DisplayReport("Phiếu nghiệm thu mẫu quảng cáo", GetPhieuNghiemThuMauQuangCao);
        }

        public void DisplayThoiLuongKiemNhanNo()
        {
            DisplayReport("Tổng hợp thời lượng quảng cáo kiêm nhận nợ", GetTongHopThoiLuongQuangCaoKiemNhanNo);
        }

        public void DisplayDoanhThuTheoKenh()
        {
            DisplayReport("Doanh thu quảng cáo theo kênh", GetDoanhThuQuangCaoTrenKenh);
        }

        public void DisplayDoanhThuTheoChuongTrinh()
        {
            DisplayReport("Doanh thu quảng cáo theo chương trình", GetDoanhThuQuangCaoPhimVietData);
        }

        /// <summary>The day's promotional spots of one ad style (1 key logo, 3 popup, 7 trailer), by broadcast time.</summary>
        public DataSet GetLichQuangBa(int adType, DateTime date)
        {
            // The block join also matches the block names valid on the booking date. The day
            // window is [date, date + 1), and Date drops any time part of the argument.
            const string sql = @"select bk.SP_BookDate as BookDate, bl.BN_BroadcastTime as BroadcastTime, bl.BN_Name as BlockName,
                    bl.SB_Name as SubBlockName, bl.SB_Order, t.T_Code, t.T_Name, t.T_Duration, bk.SP_Position as Position,
                    ch.Code as ChanelCode, bk.BS_Note as Note
                from vwBooking bk inner join vwTape t on bk.BS_TapeID = t.T_ID
                    inner join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                    inner join Chanel ch on bk.BS_ChanelID = ch.ID
                where bk.SP_Status in (0, 1, 4) and t.AT_Style = @p0 and bk.SP_BookDate >= @p1 and bk.SP_BookDate < @p2
                order by ch.Code, bl.BN_StartTime, bl.BN_BroadcastTime, bl.SB_Order, bk.SP_Position";
            DBAccess access = DBAccess.CreateInstance();
            DataSet ds;
            // adType, the start of the day and the start of the next day fill @p0, @p1 and @p2 in
            // that order.
            access.ExecuteQuery(sql, out ds, adType, date.Date, date.Date.AddDays(1));
            return ds;
        }

        private DataSet GetPhieuBoSungLichPhatSong()
        {
            // An @p0 or @p1 equal to '' switches off the booking or tape condition; the left join
            // keeps spots whose block has no name on that date, with a null programme name.
            const string sql = @"select sb.PrintedName, sp.BookDate as NgayPS, bn.Name as TenChuongTrinh, sp.BookDate as SP_BookDate,
                    sb.[Order] as Cut, sb.Name as ViTri, sp.Position as VTUT, t.Duration as TL, t.Name as TenBang, t.Code as MaBang,
                    bs.Code as MaLich, bs.Note as Ghichu, sp.Ord as SpotOrd
                from Spot sp inner join Slot on sp.SlotID = Slot.ID
                    inner join SubBlock sb on Slot.SubBlockID = sb.ID
                    inner join Block b on sb.BlockID = b.ID
                    inner join BookScheduler bs on bs.ID = sp.BookScheudlerID
                    inner join Tape t on bs.TapeID = t.ID
                    left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
                where sp.Status = 1 and (@p0 = '' or bs.Code = @p0) and (@p1 = '' or t.Code = @p1)
                    and sp.BookDate >= @p2 and sp.BookDate <= @p3
                order by bn.StartTime, sb.[Order], sb.PrintedName, sp.Ord";
            DBAccess access = DBAccess.CreateInstance();
            DataSet ds;
            // A null Book or Tape is turned into "" before GetCodeFrom; the date bounds are the
            // first and last day of BookMonth, and both ends are inclusive in the SQL.
            access.ExecuteQuery(sql, out ds, ObjectModel.GetCodeFrom(Book ?? ""), ObjectModel.GetCodeFrom(Tape ?? ""),
                DateTimeUtil.GetFirstDateOfMonth(BookMonth), DateTimeUtil.GetLastDateOfMonth(BookMonth));
            return ds;
        }

        /// <summary>
        /// One row per month, contract, tape and CUT, with the spots of each day in date1…date31
        /// ("2*1": 2 priority spots and 1 ordinary) and their count in CUTSpot; the rows of each tape
        /// stand together (tapes in broadcast order) and cutNos holds the number of rows of each tape.
        /// </summary>
        private void GetCNPSDataSource(DataSet ds, out DataTable tbl, out List<int> cutNos)
        {
            // The schema is built first, so a null or table-less input still returns a table with
            // every column and an empty cutNos.
            tbl = new DataTable("CNPS");
            foreach (string name in new[] { "Year", "Month", "C_Code", "Cus_Name", "ChannelName", "T_Code", "T_Name", "P_Name", "SubBlockName", "BlockName" })
                tbl.Columns.Add(name, typeof(string));
            tbl.Columns.Add("T_Duration", typeof(int));
            tbl.Columns.Add("BroadcastTime", typeof(object));
            for (int d = 1; d <= 31; d++)
                tbl.Columns.Add("date" + d, typeof(string));
            tbl.Columns.Add("CUTSpot", typeof(int));
            tbl.Columns.Add("spotUU", typeof(int));
            cutNos = new List<int>();
            if (ds == null || ds.Tables.Count == 0)
                return;

            // rows maps each grouping key to its output row; counts holds, per row, a [day, kind]
            // grid where kind 0 is ordinary and 1 is priority, and day index 0 is unused.
            Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
            Dictionary<DataRow, int[,]> counts = new Dictionary<DataRow, int[,]>();
            foreach (DataRow src in ds.Tables[0].Rows)
            {
                // The key is year, month, contract, tape, CUT name and channel joined by "|".
                // Customer, product, block name and broadcast time are not part of it, so they are
                // taken from the first source row of each group.
                string key = string.Join("|", new[] { Convert.ToString(src["Year"]), Convert.ToString(src["Month"]), Convert.ToString(src["C_Code"]),
                    Convert.ToString(src["T_Code"]), Convert.ToString(src["SubBlockName"]), Convert.ToString(src["ChannelName"]) });
                DataRow row;
                if (!rows.TryGetValue(key, out row))
                {
                    row = tbl.NewRow();
                    foreach (string name in new[] { "Year", "Month", "C_Code", "Cus_Name", "ChannelName", "T_Code", "T_Name", "P_Name", "SubBlockName", "BlockName" })
                        row[name] = Convert.ToString(src[name]);
                    // A DBNull duration is stored as 0, since the column is typed int.
                    row["T_Duration"] = src["T_Duration"] == DBNull.Value ? 0 : Convert.ToInt32(src["T_Duration"]);
                    row["BroadcastTime"] = src["BroadcastTime"];
                    row["CUTSpot"] = 0;
                    row["spotUU"] = 0;
                    tbl.Rows.Add(row);
                    rows.Add(key, row);
                    counts.Add(row, new int[32, 2]);
                }
                int day = Convert.ToDateTime(src["SP_BookDate"]).Day;
                // A null priority flag counts as ordinary; any non-zero value counts as priority.
                bool priority = src["SP_IsPriority"] != DBNull.Value && Convert.ToInt32(src["SP_IsPriority"]) != 0;
                counts[row][day, priority ? 1 : 0]++;
                row["CUTSpot"] = (int)row["CUTSpot"] + 1;
                if (priority)
                    row["spotUU"] = (int)row["spotUU"] + 1;
            }
            foreach (KeyValuePair<DataRow, int[,]> pair in counts)
                for (int d = 1; d <= 31; d++)
                {
                    // Example: day 5 with 2 priority and 1 ordinary spot gives "2*1", 3 priority
                    // only gives "3*", 2 ordinary only gives "2", and a day with no spots leaves
                    // its cell null.
                    int normal = pair.Value[d, 0], priority = pair.Value[d, 1];
                    if (normal + priority == 0)
                        continue;
                    pair.Key["date" + d] = (priority > 0 ? priority + "*" : "") + (normal > 0 ? normal.ToString() : "");
                }

            List<string> tapes = new List<string>();
            Dictionary<string, List<DataRow>> tapeRows = new Dictionary<string, List<DataRow>>();
            foreach (DataRow row in tbl.Rows)
            {
                // Rows are grouped by tape and contract, plus channel when the split box is
                // ticked; the box is read directly, so its state applies in silent mode too.
                string tape = row["T_Code"] + "|" + row["C_Code"] + (checkEdit_SplitByChanel.Checked ? "|" + row["ChannelName"] : "");
                if (!tapeRows.ContainsKey(tape))
                {
                    // tapes keeps first-appearance order, which is the order of the rows in tbl
                    // and so the order of the query result.
                    tapes.Add(tape);
                    tapeRows.Add(tape, new List<DataRow>());
                }
                tapeRows[tape].Add(row);
            }
            // Clone copies the columns only, and the rows are imported group by group. Example:
            // rows A1, B1, A2 become A1, A2, B1 with cutNos [2, 1].
            DataTable byTape = tbl.Clone();
            foreach (string tape in tapes)
            {
                foreach (DataRow row in tapeRows[tape])
                    byTape.ImportRow(row);
                cutNos.Add(tapeRows[tape].Count);
            }
            tbl = byTape;
        }

        /// <summary>Previews the report (modal when the dialog is not shown, so the caller's form stays behind it).</summary>
        private void Execute(XtraReport report)
        {
            report.ShowPreview();
        }
        #endregion

        #region Dialog
        /// <summary>
        /// Copies the fields into the controls, so values a caller sets before showing the form
        /// appear as defaults and earlier choices reappear when it is reopened.
        /// </summary>
        private void CNPSFiltersFrm_Load(object sender, EventArgs e)
        {
            buttonEditUserCtrl_Contract.EditButtonText = _contract ?? "";
            buttonEditUserCtrl_Section.EditButtonText = _section ?? "";
            buttonEditUserCtrl_Book.EditButtonText = _book ?? "";
            buttonEditUserCtrl_Product.EditButtonText = _product ?? "";
            buttonEditUserCtrl_Tape.EditButtonText = _tape ?? "";
            buttonEditUserCtrl_Customer.EditButtonText = _customer ?? "";
            // The channel falls back to the static DefaultChanel only when Chanel is null or
            // empty.
            buttonEditUserCtrl_Chanel.EditButtonText = !string.IsNullOrEmpty(_chanel) ? _chanel : (_defaultChanel ?? "");
            buttonEditUserCtrl_Program.EditButtonText = _program ?? "";
            dateEdit_BookMonth.DateTime = _bookMonth == DateTime.MinValue ? ELVELIAContext.GetToday() : _bookMonth;
            // Unset from and to dates default to the first and last day of the shown month, and
            // dateEdit_From/To mirror these values.
            dateEdit_StartDate.DateTime = _fromDate == DateTime.MinValue ? DateTimeUtil.GetFirstDateOfMonth(dateEdit_BookMonth.DateTime) : _fromDate;
            dateEdit_EndDate.DateTime = _toDate == DateTime.MinValue ? DateTimeUtil.GetLastDateOfMonth(dateEdit_BookMonth.DateTime) : _toDate;
            dateEdit_From.DateTime = dateEdit_StartDate.DateTime;
            dateEdit_To.DateTime = dateEdit_EndDate.DateTime;
            // 0 selects booking, 2 product, 3 tape and 4 all; any other value, 1 included, selects
            // the book-month option.
            switch (_chooseOption)
            {
                case 0: radioButton_Book.Checked = true; break;
                case 2: radioButton_Product.Checked = true; break;
                case 3: radioButton_Tape.Checked = true; break;
                case 4: radioButton_All.Checked = true; break;
                default: radioButton_BookMonth.Checked = true; break;
            }
            // The list is refilled only when it is empty, so codes already put there by
            // SetTapeCodeSelected are not added twice.
            if (_tapeCodeSelected != null && listBox_TapeCodeList.Items.Count == 0)
                SetTapeCodeSelected(_tapeCodeSelected);
            Width = FULL_WIDTH;
        }

        private void CNPSFiltersFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK closes are checked; any other close leaves the fields as they were.
            if (DialogResult == DialogResult.OK && !ReadFilters())
                e.Cancel = true;
        }

        /// <summary>Takes the typed values into the filter state; false when a needed value is missing.</summary>
        private bool ReadFilters()
        {
            simpleButton1_Click(this, EventArgs.Empty);
            _contract = buttonEditUserCtrl_Contract.Code;
            _section = buttonEditUserCtrl_Section.Code;
            _customer = buttonEditUserCtrl_Customer.Code;
            _chanel = buttonEditUserCtrl_Chanel.Code;
            _book = buttonEditUserCtrl_Book.Code;
            _product = buttonEditUserCtrl_Product.Code;
            _tape = buttonEditUserCtrl_Tape.Code;
            // Program keeps the name part: "[X] Name" becomes "Name", and text without "]" is kept
            // whole, trimmed.
            string program = buttonEditUserCtrl_Program.EditButtonText ?? "";
            _program = program.Contains("]") ? program.Substring(program.IndexOf(']') + 1).Trim() : program.Trim();
            _bookMonth = dateEdit_BookMonth.DateTime;
            _fromDate = dateEdit_StartDate.DateTime;
            _toDate = dateEdit_EndDate.DateTime;
            // Only options 0, 2 and 3 require a value; the other options pass with whatever the
            // pickers hold.
            switch (_chooseOption)
            {
                case 0:
                    if (string.IsNullOrEmpty(_book))
                    {
                        MessageBox.Show("Chưa chọn lịch đăng ký");
                        return false;
                    }
                    break;
                case 2:
                    if (string.IsNullOrEmpty(_product))
                    {
                        MessageBox.Show("Chưa chọn sản phẩm");
                        return false;
                    }
                    break;
                case 3:
                    if (string.IsNullOrEmpty(_tape))
                    {
                        MessageBox.Show("Chưa chọn băng hình");
                        return false;
                    }
                    break;
            }
            return true;
        }

        private void simpleButton_Show_Click(object sender, EventArgs e)
        {
            // Marks a normal show rather than an export; setting OK then closes the form through
            // the FormClosing check.
            _exportExcel = false;
            DialogResult = DialogResult.OK;
        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            // Cancel makes FormClosing skip ReadFilters, so the stored filters are not changed.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButton_Expand_Click(object sender, EventArgs e)
        {
            // Any width below FULL_WIDTH, a user-resized one included, expands; for example, 700
            // becomes 917.
            bool expand = Width < FULL_WIDTH;
            Width = expand ? FULL_WIDTH : COMPACT_WIDTH;
            simpleButton_Expand.Text = expand ? "<" : ">";
        }

        /// <summary>Writes the appendix formulas into a workbook the user picks (CSV file through the Excel stand-in).</summary>
        private void simpleButton_ExportExcel_Click(object sender, EventArgs e)
        {
            // Set before the file dialog, so the flag stays true even when the user cancels.
            _exportExcel = true;
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Filter = "Excel files (*.xls, *.xlsx, *.csv)|*.xls;*.xlsx;*.csv|All files (*.*)|*.*";
                if (open.ShowDialog() != DialogResult.OK)
                {
                    // Clearing DialogResult keeps the filter dialog open when no file is chosen.
                    DialogResult = DialogResult.None;
                    return;
                }
                if (_phuLucTGT)
                    ExportPhuLucHDTGT(open.FileName);
                else
                    ExportPhuLucHD(open.FileName);
            }
        }

        private void button_DeleteTapeCode_Click(object sender, EventArgs e)
        {
            if (listBox_TapeCodeList.SelectedItem == null)
                return;
            // The text is read before the item is removed, because SelectedItem no longer refers
            // to it afterwards.
            string code = listBox_TapeCodeList.SelectedItem.ToString();
            listBox_TapeCodeList.Items.Remove(listBox_TapeCodeList.SelectedItem);
            if (_tapeCodeSelected != null)
                _tapeCodeSelected.Remove(code);
        }

        private void button_DeleteAllTapeCode_Click(object sender, EventArgs e)
        {
            listBox_TapeCodeList.Items.Clear();
            if (_tapeCodeSelected != null)
                _tapeCodeSelected.Clear();
        }

        private void listBox_TapeCodeList_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key works like the delete button and does nothing when no code is
            // selected.
            if (e.KeyCode == Keys.Delete)
                button_DeleteTapeCode_Click(sender, e);
        }
        #endregion
    }
}
