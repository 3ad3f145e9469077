/*
 * Shows one booking schedule as a month grid in which each row is a sub-block from the
 * controller's Booking list and each day of the range is an unbound column, and lets the user
 * book, delete, edit and print spots from it. Display or DisplaySpot must run first because they
 * create _uICtrl, which Load and almost every handler use. On load the grid gets one column per
 * day; CustomUnboundColumnData then fills each day cell's text from the controller, and
 * CustomDrawCell paints it by bookability, weekend and status. Keys handled in KeyDown/KeyUp book
 * or delete the selected cells and move on. FocusCell pushes the focused sub-block, row and date
 * into the controller and refills the edit panel, which the Save button writes back to every
 * selected day cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms.BookingFrms
{
    public partial class DetailBookingFrm : Form
    {
        private const int COLUMNS_NUM = 4;
        /// <summary>
        /// Spot given to DisplaySpot. CustomDrawCell draws a focus rectangle on the cell whose
        /// booked spot has this ID; Guid.Empty means no cell is highlighted.
        /// </summary>
        private Guid _spotID = Guid.Empty;
        /// <summary>
        /// Sub-block name given to DisplaySpot; on load, focus is moved to rows whose SubBlockName
        /// equals it. An empty value skips that search.
        /// </summary>
        private string _cut = "";
        /// <summary>
        /// Created by Display or DisplaySpot. It holds the booking rows, date range, prices and
        /// booking rules, and keeps the focused sub-block, row and date that FocusCell assigns.
        /// </summary>
        private UIBookingCtrl _uICtrl;
        /// <summary>
        /// Copied from BookRules settings at construction; BookASpot opens the daily scheduler
        /// after a booking only when this is true.
        /// </summary>
        private bool _showDailySchedule;

        /// <summary>
        /// Filled by SetupSecurity in the constructor and checked by Display (read) and by
        /// BookASpot and the Save button (update).
        /// </summary>
        private Permission _permission;

        #region Properties

        /// <summary>
        /// Data-source index of the focused row, recorded on KeyDown so KeyUp and BookASpot can
        /// restore focus through GetRowHandle after a booking has refreshed the grid.
        /// </summary>
        private int focusedRow;
        private string _layoutPath = Global.Global.RefPath + @"\Layouts\Booking.xml";
        /// <summary>
        /// One report form reused for the forecast and progress pivot data and their layout file;
        /// it is closed together with this form.
        /// </summary>
        private ReportFilterFrm _grpReport = new ReportFilterFrm();
        /// <summary>
        /// Lets CustomDrawCell move focus to row 0 only the first time it paints the _spotID cell;
        /// Load resets it to false.
        /// </summary>
        public bool _moved = false;

        #endregion

        #region Variables

        #region Web's Variables

        /// <summary>
        /// Number of leading bound columns (session, printed name, sub-block, spot count). A column
        /// whose AbsoluteIndex is at least 4 is a day column added by PopulateGridCols.
        /// </summary>
        private const int FIXED_COLS = 4;

        private string _subBlockName = "";
        /// <summary>
        /// Hatched gray fills mark slots that cannot be booked, over light yellow on weekends and
        /// white on weekdays.
        /// </summary>
        private HatchBrush _disableWeekendSlotBrush = new HatchBrush(HatchStyle.Percent20, Color.DarkGray, Color.LightYellow);
        private HatchBrush _disableSlotBrush = new HatchBrush(HatchStyle.Percent20, Color.DarkGray, Color.White);
        private HatchBrush _weekendSlotBrush = new HatchBrush(HatchStyle.Cross, Color.White, Color.LightYellow);
        /// <summary>
        /// Status brushes use the same fore and back colour, so they fill solid; GetBrushByStatus
        /// maps status codes to them in the colours of the status legend group box.
        /// </summary>
        private HatchBrush _canceledSlotBrush = new HatchBrush(HatchStyle.Cross, Color.Red, Color.Red);
        private HatchBrush _indianRedBrush = new HatchBrush(HatchStyle.Cross, Color.IndianRed, Color.IndianRed);
        private HatchBrush _LightGrayBrush = new HatchBrush(HatchStyle.Cross, Color.LightGray, Color.LightGray);
        private HatchBrush _limeBrush = new HatchBrush(HatchStyle.Cross, Color.Lime, Color.Lime);
        private HatchBrush _tealRedBrush = new HatchBrush(HatchStyle.Cross, Color.Teal, Color.Teal);
        private HatchBrush _appWorkspaceBrush = new HatchBrush(HatchStyle.Cross, SystemColors.AppWorkspace, SystemColors.AppWorkspace);
        private HatchBrush _normalSlotBrush = new HatchBrush(HatchStyle.Cross, Color.White, Color.White);
        private Brush _blackBrush = Brushes.Black;
        #endregion
        /// <summary>
        /// The constructor centres it both ways; CustomDrawCell uses it to draw the cell text in
        /// the middle of the cell.
        /// </summary>
        private StringFormat _fmt = StringFormat.GenericDefault;
        /// <summary>
        /// Replaced by a new instance each time a daily schedule is opened; the first instance only
        /// receives AdType on load.
        /// </summary>
        private DailySchedulerOrderFrm _dailyFrm = new DailySchedulerOrderFrm();
        /// <summary>
        /// When false, CustomUnboundColumnData returns early and day cells get no value.
        /// </summary>
        private bool _flgUpdated=true;
        #endregion

        #region Constructors
        public DetailBookingFrm()
        {
            // Must run first, since every following line touches controls that it creates.
            InitializeComponent();

            _fmt.Alignment = StringAlignment.Center;
            _fmt.LineAlignment = StringAlignment.Center;

            // Two KeyDown handlers run in subscription order: the first records focusedRow, the
            // second handles Ctrl+C and Ctrl+V.
            gridView_Spot.KeyDown += new KeyEventHandler(gridView_Spot_KeyDown);

            FormClosing += new FormClosingEventHandler(DetailBookingFrm_FormClosing);
            // The spot list box stays hidden until FocusCell lands on a cell holding more than one
            // spot.
            listBox_Spots.Visible = false;

            labelControl_PriorityPercent.Text = "";

            _showDailySchedule = BookRules.Settings.ShowDailySchedule;

            gridView_Spot.KeyDown += CopySpotsEvent;

            // Index 0 (CNPS) is preselected so the print switch always has a report chosen.
            comboBox_Reports.SelectedIndex = 0;
            // Runs last, after the controls are ready; it is virtual, so an override runs from
            // this base constructor.
            SetupSecurity();
        }

        

        #endregion
        #region Clipboard Operation

        /// <summary>
        /// Returns the clipboard text, or "" when there is no data object or no text, so callers
        /// can split it without a null check.
        /// </summary>
        private string ClipboardData
        {
            get
            {
                IDataObject iData = Clipboard.GetDataObject();
                if (iData == null) 
                    return "";
                if (iData.GetDataPresent(DataFormats.Text)) 
                    return ((string)iData.GetData(DataFormats.Text));

                return "";
            }
            set
            {
                try
                {
                    Clipboard.Clear();
                    // Arguments copy=true, 2 retries and a 500 ms delay between retries are used
                    // because the clipboard can be held briefly by another process.
                    Clipboard.SetDataObject(value, true, 2, 500);
                }
                catch (Exception e)
                {
                    // A clipboard failure is only shown to the user and is not rethrown.
                    MessageBox.Show(e.ToString());
                    
                }
            }
        }

        /// <summary>
        /// Ctrl+C copies the selected cells through the grid. Ctrl+V books one spot for every
        /// non-empty tab-separated value, placed relative to the focused cell; row 0 of the
        /// clipboard is skipped.
        /// </summary>
        private void CopySpotsEvent(object sender, KeyEventArgs e)
        {
            if (!e.Control) return;
            if (e.KeyCode == Keys.C)
            {
                gridView_Spot.CopyToClipboard();
            }
            if (e.KeyCode != Keys.V) return;
            // Example: "h\n1\t\t2\r\n" splits into "h", "1\t\t2\r" and "". Row 1 then splits on
            // '\r' and '\t' into "1", "", "2", "".
            string[] rows = ClipboardData.Split('\n');
            if (rows.Length < 1)
            {
                return;
            }
            try
            {
                // Clipboard row i is booked at view row FocusedRowHandle + i - 1. In the example,
                // with focus at row 5, visible column 6, the values book row 5 at columns 6 and 8,
                // and the empty pieces are skipped.
                for (int i = 1; i < rows.Length; i++)
                {
                    // The first empty row ends the whole paste, including the empty piece left
                    // after a trailing newline.
                    if (rows[i]== string.Empty)
                    {
                        return;
                    }
                    string[] companys = rows[i].Split('\r','\t');
                    int rowHandle = gridView_Spot.FocusedRowHandle + i;
                    for (int j = 0; j < companys.Length; j++)
                    {
                        string line = companys[j];
                        // The visible index plus the offset is passed on as the column index for
                        // BookASpot.
                        int colHandle = gridView_Spot.FocusedColumn.VisibleIndex + j;
                        if (string.IsNullOrEmpty(line))
                        {
                            continue;
                        }
                        // Keys.A books without opening the daily scheduler, because BookASpot
                        // skips the scheduler for that key.
                        BookASpot(Keys.A, rowHandle - 1, colHandle);
                        // The progress pivot is refreshed after every pasted spot, so GRP progress
                        // follows each booking.
                        LoadGRPProgress();
                    }
                }

            }
            catch (Exception)
            {
                
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        #endregion


        #region Event handlers


        void DetailBookingFrm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Closes the shared report form so it does not stay open after this one.
            _grpReport.Close();
        }

        #endregion
        #region Private methods

        

        /// <summary>
        /// KeyDown fires before KeyUp, so focusedRow holds the row as it was before the key booked
        /// anything.
        /// </summary>
        void gridView_Spot_KeyDown(object sender, KeyEventArgs e)
        {
            // Lưu trữ lại dòng số dòng
            focusedRow = gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle);
        }


        #endregion

        #region Security

        /// <summary>
        /// Quyền
        /// </summary>
        public Permission Permission
        {
            get { return _permission; }
        }

        /// <summary>
        /// Thiết lập bảo mật
        /// </summary>
        public virtual void SetupSecurity()
        {
            // Permissions are looked up under the "BookScheduler" key, the same ones as for the
            // schedule list.
            _permission = SecurityManager.GetPermission("BookScheduler");
        }
        #endregion


        #region Display method

        /// <summary>
        /// Hiển thị chi tiết Lịch book
        /// </summary>
        /// <param name="bookSchID">Mã của Lịch book</param>
        public void Display(Guid bookSchID)
        {
            // Without read permission an error is shown and the form is never added to the main
            // window.
            if (!_permission.CanRead)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show
                    ("Bạn không có quyền xem lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền",
                    "Không có quyền xem lịch", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // With Guid.Empty no controller is created here and _uICtrl keeps its current value.
            if (bookSchID != Guid.Empty)
            {
                _uICtrl = new UIBookingCtrl(bookSchID);
            }

            // The form is opened as a child of the main window, not as a dialog.
            ELVELIAContext.MainFrm.AddChildFrm(this);
        }

        /// <summary>
        /// Hiển thị thông tin mẫu tin Spot cụ thể
        /// </summary>
        /// <param name="spotID"></param>
        /// <param name="CUT"></param>
        public void DisplaySpot(Guid spotID, string CUT)
        {
            // The controller is built from the spot ID (second argument true); the ID and CUT are
            // kept for the highlight and the focus search in Load, and the form opens modally.
            _uICtrl = new UIBookingCtrl(spotID,true );
            _spotID = spotID;
            _cut = CUT;
            ShowDialog();
        }

        #endregion

       

        #region Form events
        /// <summary>
        /// Gọi inintial grid columns
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void DetailBookingFrm_Load(object sender, EventArgs e)
        {
            // Automatic focus moves are turned off because MoveToNextColumn and the key handlers
            // decide where focus goes after a booking.
            gridView_Spot.OptionsNavigation.AutoFocusNewRow = false;
            gridView_Spot.OptionsNavigation.AutoMoveRowFocus = false;
            gridView_Spot.OptionsNavigation.EnterMoveNextColumn = false;

            _moved = false;

            // When there are no booking rows the grid setup is skipped, but the totals, AdType and
            // GRP reports below still run.
            if (_uICtrl.Booking != null)
            {
               
                // Binds the controller's list directly and replaces the designer's binding source.
                gridControl_Booking.DataSource = _uICtrl.Booking;
                linkLabel_BookSchedule.Text =
                    ObjectModel.ToCode(_uICtrl.BookSchedulerObj.Code, _uICtrl.BookSchedulerObj.Name);
                linkLabel_Tape.Text = _uICtrl.TapeCode;

                linkLabel_Price.Text = "";
                linkLabel_Priority.Text = "";
                labelControl_VNDay.Text = "";

                // The edit panel stays disabled until FocusCell reaches a bookable cell.
                EnableGroupBoxEditSpot(false);

                gridView_Spot.Focus();

                // Thêm các cột sao cho được full date trong tháng
                PopulateGridCols();

                for (int i = 0; i < gridView_Spot.RowCount; i++)
                {
                    InvalidateRow(i);
                }
            }

            // Ko sử dụng GroupRowPanel
            gridView_Spot.OptionsView.ShowGroupPanel = false;
            UpdateBookInfo();

            _dailyFrm.AdType = _uICtrl.AdType;

            // MoveBy moves by an offset from the focused row. With focus on row 0, a single match
            // at row i leaves focus on row i.
            if (!string.IsNullOrEmpty(_cut))
            {

                for (int i = 0; i < gridView_Spot.RowCount; i++)
                {
                    if (gridView_Spot.GetRowCellValue(i, "SubBlockName").ToString() == _cut)
                    {
                        gridView_Spot.MoveBy(i);
                    }

                }

            }

            DisplayGRPReports();


        }

        /// <summary>
        /// When a GRP context exists, both pivots are filled and given the report form's saved
        /// layout; otherwise both dock panels are hidden.
        /// </summary>
        private void DisplayGRPReports()
        {
            if (ELVELIAContext.GRP != null)
            {
                pivotGridControl1.DataSource = _grpReport.DisplayGRPReports(ReportFilterFrm.GRPReportStyle.Forecast);
                // RetrieveFields builds pivot fields from the data source just assigned, so it
                // must follow the assignment and come before the layout restore.
                pivotGridControl1.RetrieveFields();
                pivotGridControl1.RestoreLayoutFromXml(_grpReport.PivotLayoutPath, OptionsLayoutBase.FullLayout);
                
                // Sets pivotGridControl2's data source, which its RetrieveFields call below needs.
                LoadGRPProgress();

                
                pivotGridControl2.RetrieveFields();
                pivotGridControl2.RestoreLayoutFromXml(_grpReport.PivotLayoutPath, OptionsLayoutBase.FullLayout);
            }
            else
            {
                dockPanel_Forecast.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                dockPanel_Progress.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Thể hiện tiến độ đạt GRP
        /// </summary>
        private void LoadGRPProgress()
        {
            // Rebuilds the progress data on every call; booking and pasting call it once for each
            // spot.
            if (ELVELIAContext.GRP != null)
            {
                pivotGridControl2.DataSource = _grpReport.DisplayGRPReports(
                ReportFilterFrm.GRPReportStyle.Progress);
                pivotGridControl2.RefreshData();
            }
        }

        /// <summary>
        /// Cập thông tin lịch Book
        /// </summary>
        private void UpdateBookInfo()
        {
            // Số spot đã book
            labelControl_SpotsCount.Text = string.Format("Số spot: {0:#,##0}", _uICtrl.SpotsCount);
            // Spot ưu tiên
            labelControl_PrioritySpots.Text = string.Format("Spot ưu tiên: {0:#,##0}", _uICtrl.PrioritySpots);
            // Giá trị Book
            labelControl_BookValue.Text = string.Format("Giá trị lịch book: {0:#,##0.####}", _uICtrl.BookValue);
            // Giá trị Ưu tiên
            labelControl_PriorityValue.Text = string.Format("Giá trị ưu tiên: {0:#,##0.####}", _uICtrl.PriorityValue);
        }

        /// <summary>
        /// Thêm cột ngày
        /// </summary>
        private void PopulateGridCols()
        {
            // Clear all non-static columns
            for (int i = gridView_Spot.Columns.Count - 1; i >= 0; i--)
            {
                // Only unbound, non-fixed columns, which are the day columns from an earlier call,
                // are removed, so calling this again does not duplicate days.
                if (gridView_Spot.Columns[i].UnboundType != DevExpress.Data.UnboundColumnType.Bound &&
                    gridView_Spot.Columns[i].Fixed == FixedStyle.None)
                {
                    gridView_Spot.Columns.RemoveAt(i);
                }
            }

            // Add columns for days in the time range
            for (int day = _uICtrl.StartDate.Day; day <= _uICtrl.EndDate.Day; day++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col;

                col = gridView_Spot.Columns.Add();
                // BookASpot parses this caption back into the day number.
                col.Caption = day.ToString();
                col.Name = "colDay" + day;
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                col.Width = 35;
                col.Visible = true;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                col.OptionsColumn.AllowMove = false;
                col.OptionsColumn.AllowSize = false;
                // The DateTime tag is what Date, the drawing, the unbound data and Save read to
                // find a day column's date.
                col.Tag = new DateTime(_uICtrl.StartDate.Year, _uICtrl.StartDate.Month, day);

            }
        }

        /// <summary>
        /// Moves focus to the next bookable day cell in the row, or else to the first later row
        /// whose first day column is bookable.
        /// </summary>
        private void MoveToNextColumn()
        {
            int nextColIndex = gridView_Spot.FocusedColumn.AbsoluteIndex + 1;
            // Neu van con column trong dong hien tai
            for (; nextColIndex < gridView_Spot.Columns.Count; nextColIndex++)
            {
                // One {RIGHT} keystroke is queued per step, so the number sent equals the number
                // of columns advanced. Example: from index 6, if 7 is not bookable and 8 is, two
                // keys are sent and the loop stops at 8.
                SendKeys.Send("{RIGHT}");
                // Each queued RIGHT key also raises KeyUp, whose handler calls FocusCell for the
                // cell reached.
                if (_uICtrl.CanThisBeBooked(gridView_Spot.GetDataSourceRowIndex(gridView_Spot.FocusedRowHandle),nextColIndex))
                {
                    break;
                }
            }
            // Neu da toi cuoi dong hien tai
            if (nextColIndex >= gridView_Spot.Columns.Count)
            {
                for (int rowIndex = gridView_Spot.FocusedRowHandle + 1; rowIndex < gridView_Spot.RowCount; rowIndex++)
                {
                    // The next row is only chosen if its first day column (index FIXED_COLS) is
                    // bookable.
                    if (_uICtrl.CanThisBeBooked(gridView_Spot.GetDataSourceRowIndex(rowIndex), FIXED_COLS))
                    {
                        gridView_Spot.FocusedRowHandle = rowIndex;
                        gridView_Spot.FocusedColumn = gridView_Spot.VisibleColumns[FIXED_COLS];
                        gridView_Spot.ShowEditor();
                        break;
                    }

                }
            }
            // Syncs the controller and the panel with the cell focused at this point.
            FocusCell();
        }

        /// <summary>
        /// Lấy Block nhánh của hàng hiện tại
        /// </summary>
        private string SubBlockName
        {
            get
            {
                // Reading the property also overwrites the _subBlockName field with the focused
                // row's value.
                _subBlockName = (string)gridView_Spot.GetRowCellValue(gridView_Spot.FocusedRowHandle, "SubBlockName");
                return _subBlockName;
            }
            set { _subBlockName = value; }
        }

        /// <summary>
        /// Lấy ngày book hiện tại
        /// </summary>
        public DateTime Date
        {
            get
            {
                // Day columns start at index 4; on a fixed column DateTime.MinValue is returned,
                // which callers treat as "no date".
                if (gridView_Spot.FocusedColumn.AbsoluteIndex > FIXED_COLS - 1)
                    return (DateTime)gridView_Spot.FocusedColumn.Tag;

                return DateTime.MinValue;
            }
        }


        private void gridView_Spot_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.AbsoluteIndex > FIXED_COLS - 1)
            {
                FocusCell();
            }
            // A double-click on a day cell opens the daily scheduler for the first spot there, or
            // with Guid.Empty when the cell is empty, then refreshes the row.
            if (e.Clicks == 2 && Date != DateTime.MinValue)
            {
                SpotDTO focus = _uICtrl.GetFocusedSpot(0);
                Guid spotID = focus != null ? focus.ID : Guid.Empty;
                _dailyFrm = new DailySchedulerOrderFrm();
                _dailyFrm.Display(Date, _uICtrl.Chanel, spotID);
                InvalidateRow(SubBlockName);
            }

        }

        /// <summary>
        /// Copies the focused row and day into the controller, then refills the edit panel from it.
        /// </summary>
        private void FocusCell()
        {
            // Cập nhật block và ngày tháng book mới ở UI Controller
            _uICtrl.SubBlockName = SubBlockName;
            // The controller gets the data-source index of the row, not the view handle.
            _uICtrl.SetRowHandle(gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle));
            _uICtrl.Date = Date;

            labelControl_VNDay.Text = string.Format("{0}, {1:dd/MM/yyyy}", DateTimeUtil.GetVNDay(Date), Date);
            // The panel is reset before the bookability check, so an unbookable cell shows default
            // values.
            SetDefaultValues();

            // Xem thử có thể book hay không
            if (!_uICtrl.CanThisBeBooked(gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle), gridView_Spot.FocusedColumn.AbsoluteIndex))
            {
                // Here the price and priority links keep their previous text, because the method
                // returns before they are updated.
                EnableGroupBoxEditSpot(false);
                return;
            }

            // Thời lượng còn lại
            int maxDuration = 1;
            // Example: 15 s left of 60 gives "15s (25.00%)". A maxDuration of 0 gives an infinite
            // or NaN percentage in double arithmetic, not an exception.
            int duration = _uICtrl.GetRemainingDurationOfSlot(SubBlockName, Date, out maxDuration);
            labelControl_RemainDur.Text = string.Format("{0}s ({1:00.00}%)", duration, ((double)duration / maxDuration) * 100);

            // % ưu tiên còn lại
            labelControl_PriorityPercent.Text = string.Format("% ƯT còn: {0:00.00}%", _uICtrl.BookedPriority(SubBlockName, Date));

            // Lấy Spot đã book thông tin đã book
            SpotDTO style;
            // GetFocusedSpots and the price and priority codes below take no arguments, so they
            // work on the sub-block, row and date set at the top of this method.
            IList<SpotDTO> sties = _uICtrl.GetFocusedSpots();
            // The list box appears only when the cell holds two or more spots.
            listBox_Spots.Visible = sties.Count > 1;
            if (sties.Count == 1)
            {
                style = (SpotDTO)sties[0];
                ShowSpotDetail(style);
            }
            else if (sties.Count > 1)
            {
                listBox_Spots.DataSource = sties;
                listBox_Spots.DisplayMember = "Position";
                listBox_Spots.ValueMember = "ID";
                // Show listbox
                Point point = Cursor.Position;
                point.X = point.X - 30;
                point.Y = point.Y - 60;
                listBox_Spots.Location = point;
            }
            else
            {
                // An empty bookable cell shows the price for a new spot (index 0) and keeps the
                // panel disabled.
                ShowSpotDetail(0);
                textEdit_BroadcastTime.Text = "00:00:00";
                EnableGroupBoxEditSpot(false);
            }

            // Lấy Price & Priority của row
            linkLabel_Price.Text = _uICtrl.PriceCode();
            linkLabel_Priority.Text = _uICtrl.PriorityCode();
        }

        /// <summary>
        /// Hiển thị thông tin giá trị của chi tiết Spot
        /// </summary>
        /// <param name="spotNum">Spot thứ mấy</param>
        private void ShowSpotDetail(int spotNum)
        {
            decimal netPrice;
            decimal priorNetPrice;
            int spotStatus;
            decimal discount;
            decimal priorityDiscount;
            // The return value is the book discount; the out values give gross prices, status and
            // the priority discount of spot spotNum.
            discount = _uICtrl.GetPriceOfSpot(out netPrice, out priorNetPrice, spotNum, out spotStatus, out priorityDiscount);
           
            // Hiển thị giá trị
            textEdit_BookAmount.Text = string.Format("{0:#,##0.####}", netPrice);
            textEdit_PrioriyAmount.Text = string.Format("{0:#,##0.####}", priorNetPrice);
            // Net = (100 − discount) / 100 × gross. For example, gross 2,000,000 with discount 15
            // gives 1,700,000.
            textEdit_BookNet.Text = string.Format("{0:#,##0.####}", ((100 - discount) / 100) * netPrice);
            textEdit_PriorityNet.Text = string.Format("{0:#,##0.####}", ((100 - priorityDiscount) / 100) * priorNetPrice);

            spinEdit_GPRP.Value = 0;

            // The index must be between 0 and 5 to match the status combo's items; an out-of-range
            // SelectedIndex throws ArgumentOutOfRangeException.
            comboBox_Status.SelectedIndex = spotStatus;
           
        }

        /// <summary>
        /// Hiển thị giá trị spot đã book
        /// </summary>
        /// <param name="spot"></param>
        private void ShowSpotDetail(SpotDTO spot)
        {
            // Hiển thị giá trị
            decimal price = spot.Amount;
            // Prices come from the stored spot, while the discounts come from the controller's
            // current section.
            decimal priorPrice = spot.PriorityAmount;
            int spotStatus = spot.Status;
            decimal discount = _uICtrl.SectionDiscount;
            decimal priorityDiscount = _uICtrl.SectionPriorityDiscount;

            // Hiển thị giá trị
            textEdit_BookAmount.Text = string.Format("{0:#,##0.####}", price);
            textEdit_PrioriyAmount.Text = string.Format("{0:#,##0.####}", priorPrice);
            textEdit_Note.Text = spot.Note;
            // The booked-spot view applies the section priority discount to the priority net,
            // as the unbooked view above applies its fetched priority discount.
            textEdit_BookNet.Text = string.Format("{0:#,##0.####}", ((100 - discount) / 100) * price);
            textEdit_PriorityNet.Text = string.Format("{0:#,##0.####}", ((100 - priorityDiscount) / 100) * priorPrice);

            // Policy and priority codes index the four items of their combo boxes, so they must be
            // between 0 and 3.
            comboBox_Policy.SelectedIndex = spot.Policty;
            comboBox_Priority.SelectedIndex = spot.Priority;
            spinEdit_GPRP.Value = spot.GPRP;

            comboBox_Status.SelectedIndex = spotStatus;

            // Only a booked spot enables editing.
            EnableGroupBoxEditSpot(true);
        }

        /// <summary>
        /// Thiết lập các giá trị mặc định cho các thành phần UI
        /// </summary>
        private void SetDefaultValues()
        {
            // The broadcast time default "00:00:00" keeps the fixed-position parsing in BookASpot
            // and Save working.
            textEdit_BookAmount.Text = "0";
            textEdit_PrioriyAmount.Text = "0";
            labelControl_RemainDur.Text = "0";
            textEdit_BroadcastTime.Text = "00:00:00";
            comboBox_Status.SelectedIndex = 0;

            comboBox_Policy.SelectedIndex = 0;
            comboBox_Priority.SelectedIndex = 0;
            textEdit_BookNet.Text = "0";
            textEdit_PriorityNet.Text = "0";
            textEdit_Note.Text = "";

        }

        /// <summary>
        /// Cho phép hoặc ko cho phép thay giá trị Spot
        /// </summary>
        /// <param name="enable"></param>
        private void EnableGroupBoxEditSpot(bool enable)
        {
            // Disables prices, time, GPRP and note; the status combo and the Save button lie
            // outside these boxes and stay enabled.
            groupBox2.Enabled = enable;
            groupBox3.Enabled = enable;
        }

        /// <summary>
        /// Xử lý phương thưcs vẽ Spot được đánh dấu hay ko được đánh dấu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_Spot_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Move Not Focused Default
            if (e.RowHandle < 0 ||
                e.Column.UnboundType == DevExpress.Data.UnboundColumnType.Bound ||
                e.Column.Fixed != FixedStyle.None ||
                e.Column.Tag == null)
            {
                // Non-day cells are left to default drawing; in a selected row, an untagged cell
                // is first filled light gray.
                if (e.RowHandle >= 0 && e.Column.Tag == null && gridView_Spot.IsRowSelected(e.RowHandle))
                {
                    Rectangle r = e.Bounds;
                    Rectangle rect = new Rectangle(r.Left - 1, e.Bounds.Top - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
                    e.Graphics.FillRectangle(_LightGrayBrush, rect);
                }
                return;
            }
            Rectangle rect1 = e.Bounds;
            Rectangle rect2 = new Rectangle(rect1.Left - 1, e.Bounds.Top - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
            DateTime date = (DateTime)e.Column.Tag;
            // Bookability is checked with the data-source row index and the absolute column index.
            bool canBeBooked = _uICtrl.CanThisBeBooked(gridView_Spot.ViewRowHandleToDataSourceIndex(e.RowHandle), e.Column.AbsoluteIndex);
            bool cellSelected = false;
            GridCell[] gcSel = gridView_Spot.GetSelectedCells();
            // The cell counts as selected when its row is selected and any selected cell lies in
            // this column.
            if (gridView_Spot.IsRowSelected(e.RowHandle))
            {
                for (int i = 0; i < gcSel.Length; i++)
                {
                    if (gcSel[i].Column == e.Column)
                    {
                        cellSelected = true;
                        break;
                    }
                }
            }
            string spotStatus = "";
            int spotCount = 0;
            Guid spotId;
            // The integer returned is passed on as the status that picks the fill brush; the
            // _subBlockName field is also set to this row's sub-block.
            spotCount = _uICtrl.BookedSpots(_subBlockName = (string)gridView_Spot.GetRowCellValue(e.RowHandle, "SubBlockName"), date, out spotStatus, out spotId);
                

            if (DateTimeUtil.IsWeekendDay(date))
            {
                // Disable ngày cuối tuần
                if (!canBeBooked)
                {
                    e.Graphics.FillRectangle(_disableWeekendSlotBrush, rect2);
                }
                else
                {
                    rect2 = DrawCellByStatus(e, rect2, spotCount, true);

                }
            }
            else
            {
                // Disable những ngày không thể book
                if (!canBeBooked)
                {
                    e.Graphics.FillRectangle(_disableSlotBrush, rect2);
                }
                else
                {
                    rect2 = DrawCellByStatus(e, rect2, spotCount, false);

                }
            }

            // Chuyển số trong Cell từ font Unicode sang TCVN
            string strVal = "";
            for (int i = 0; i < e.DisplayText.Length; i++)
            {
                // Each character code is lowered by 10 before drawing; for example, code 50
                // becomes 40.
                strVal += ((char)(e.DisplayText[i] - 10)).ToString();
            }

            // Ghi số ở giữa ô
            e.Graphics.DrawString(strVal, e.Appearance.Font, _blackBrush, e.Bounds, _fmt);

            if (cellSelected)
            {
                
                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
           }
             //Sua lai to cho sprotNumber mau khac khi trung sprot
            if (_spotID != Guid.Empty && _spotID.Equals(spotId))
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
                if (_moved == false)
                {
                    // The first time that cell is painted, focus moves to row 0 once; _moved
                    // blocks this on later repaints.
                    this.gridView_Spot.FocusedRowHandle = 0;    
                    this._moved = true;
                }
            }

            // Marks the cell as drawn so the grid's default painting does not draw over it.
            e.Handled = true;
        }


        /// <summary>
        /// Hiển thị màu theo trạng thái
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="status"></param>
        /// <param name="isWeekend"></param>
        private Rectangle DrawCellByStatus(
                    RowCellCustomDrawEventArgs e, 
                    Rectangle rect, 
                    int status, 
                    bool isWeekend)
        {
            // The brush chosen by status fills the enlarged rectangle; the same rectangle is
            // returned unchanged.
            HatchBrush hb = _weekendSlotBrush;
            hb = GetBrushByStatus(status, isWeekend, hb);
                    // Draw normal slot
            e.Graphics.FillRectangle(hb, rect);
            
            return rect;
        }

        /// <summary>
        /// Maps status 0 to the weekend or normal fill, 1 to 5 to the legend colours, and 6 to a
        /// new two-colour brush on each call; any other value returns the hb passed in.
        /// </summary>
        private HatchBrush GetBrushByStatus(int status,
            bool isWeekend, HatchBrush hb)
        {
            switch (status)
            {
                case 0:
                    if (isWeekend)
                    {
                        hb = _weekendSlotBrush;
                    }
                    else
                    {
                        hb = _normalSlotBrush;
                    }
                    break;
                case 1:
                    hb = _limeBrush;
                    break;
                case 2:
                    hb = _canceledSlotBrush;
                    break;
                case 3:
                    hb = _indianRedBrush;
                    break;
                case 4:
                    hb = _tealRedBrush;
                    break;
                case 5:
                    hb = _appWorkspaceBrush;
                    break;
                case 6:
                    hb = new HatchBrush(HatchStyle.Cross, SystemColors.ControlLight, SystemColors.AppWorkspace);
                    break;
            }
            return hb;
        }

        private void gridView_Spot_KeyUp(object sender, KeyEventArgs e)
        {
            // F8 opens the audit history of the first spot in the focused cell and skips the rest.
            if (e.KeyCode == Keys.F8)
            {
                
                AuditSpot(0);
                return;
            }
            if (e.KeyCode.Equals(Keys.A) || e.KeyCode.Equals(Keys.D1))
            {
                // Before booking with A or 1, focus is put back on the row that KeyDown recorded.
                gridView_Spot.FocusedRowHandle = gridView_Spot.GetRowHandle(focusedRow);
            }
            if (e.KeyCode.Equals(Keys.F1))
            {
                string fileName = "";
                string strTitle = "Booking";
                fileName = Util.CallHelpProvider(fileName, strTitle);
            }

            // Focus của row và date đã bị thay đổi
            FocusCell();


            BookSpots(e);
           
        }

        /// <summary>
        /// Shows the audit list for the spot at spotIndex in the focused cell; nothing opens when
        /// there is none.
        /// </summary>
        private void AuditSpot(int spotIndex)
        {
            AuditObjectListFrm auditFrm = new AuditObjectListFrm();
            SpotDTO focus = _uICtrl.GetFocusedSpot(spotIndex);
            if (focus != null)
            {
                auditFrm.Display(focus.ID);
            }
        }

        /// <summary>
        /// Set to true after a successful booking or save, so the code that opened the form can
        /// tell whether data changed.
        /// </summary>
        public bool IsUpdated { get; set; }

        private void BookSpots(KeyEventArgs e)
        {
            // A and 1 book, and Delete passes Keys.Delete to the controller, for each selected
            // cell; S only skips to the next bookable cell.
            if (e.KeyCode == Keys.D1|| e.KeyCode == Keys.A  || e.KeyCode == Keys.Delete)
            {
                GridCell[] cells = gridView_Spot.GetSelectedCells();

                for (int i = 0; i < cells.Length; i++)
                {
                    int rowHanle = cells[i].RowHandle;
                    DevExpress.XtraGrid.Columns.GridColumn column = cells[i].Column;
                    int colHandle = column.AbsoluteIndex;
                    // Each cell passes its view row handle and absolute column index.
                    BookASpot(e.KeyCode, rowHanle, colHandle);
                    LoadGRPProgress();
                }

                MoveToNextColumn();
            }
            else if (e.KeyCode == Keys.S)
            {
                MoveToNextColumn();
            }

        }

        private void BookASpot(Keys e, int rowHandle, int colHandle)
        {
            if (!_uICtrl.CanThisBeBooked(rowHandle, colHandle))
            {
                return;
            }
            // The bookability check runs first, so unbookable cells return quietly without a
            // permission message.
            if (!_permission.CanUpdate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show
                    ("Bạn không có quyền nhập lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền",
                    "Không có quyền nhập lịch", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            string subBlock = (string)gridView_Spot.GetRowCellValue(rowHandle, "SubBlockName");
            string day = gridView_Spot.Columns[colHandle].GetTextCaption();

            // The day comes from the column caption and the month and year from the schedule's
            // ValidFrom. For example, caption "15" gives day 15 of ValidFrom's month.
            DateTime bookDate = new DateTime(_uICtrl.BookSchedulerObj.ValidFrom.Year, _uICtrl.BookSchedulerObj.ValidFrom.Month, int.Parse(day));
            decimal priority = 0;
            decimal price = 0;
            int spotNum = 0;
            int spotStatus;
            decimal priorityDiscount;
            // Fills the two amounts that BookSpot receives by ref and may replace with the price
            // actually booked.
            _uICtrl.GetPriceOfSpot(subBlock, out priority, out price, spotNum, out spotStatus, out priorityDiscount);

            string msg="";
            // When the controller reports too much booked time, the user confirms: Yes books
            // anyway and No cancels this cell.
            if (_uICtrl.IsOverBookTime(ref msg))
            {
                switch (DevExpress.XtraEditors.XtraMessageBox.Show(
                    msg,
                    "Cảnh báo",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning))
                {
                    case DialogResult.Yes:
                        break;
                    case DialogResult.No:
                        return;

                }

            }
            DateTime notNecessary = DateTimeUtil.FixedDate;
            // The text must be in "hh:mm:ss" form, which the edit mask enforces; "08:30:15" yields
            // 8, 30 and 15 on the fixed date.
            DateTime spotHour = new DateTime(notNecessary.Year, notNecessary.Month, notNecessary.Day,
                int.Parse(textEdit_BroadcastTime.Text.Substring(0, 2)),
                int.Parse(textEdit_BroadcastTime.Text.Substring(3, 2)),
                int.Parse(textEdit_BroadcastTime.Text.Substring(6, 2)));
            decimal bookedValue;
            if (_uICtrl.BookSpot(e, subBlock, bookDate, textEdit_Note.Text, ref priority, ref price, out bookedValue, comboBox_Status.Text, spotHour, 0))
            {
                // Cập nhật UI về giá book mới nếu có thay đổi
                gridView_Spot.RefreshData();
                textEdit_BookAmount.Text = priority.ToString();
                textEdit_PrioriyAmount.Text = price.ToString();
                UpdateBookInfo();
                IsUpdated = true ;

                // Ctrl chi nhảy đến ngày kế
                if (e == Keys.Control)
                {
                    return;
                }

                // Show daily scheduler
                // Bỏ qua khi DELETE or Assign spot
                if (e != Keys.A && e != Keys.Delete && _showDailySchedule)
                {
                    SpotDTO focus = _uICtrl.GetFocusedSpot(0);
                    Guid spotID = focus != null ? focus.ID : Guid.Empty;
                    _dailyFrm = new DailySchedulerOrderFrm();
                    _dailyFrm.Display(Date, _uICtrl.Chanel,  spotID);
                    InvalidateRow(SubBlockName);
                }
               
                // Focus goes back to the row recorded at KeyDown.
                gridView_Spot.FocusedRowHandle = gridView_Spot.GetRowHandle(focusedRow);
            }
        }

        private void linkLabel_Price_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PriceFrm frm = new PriceFrm();
            // Opens the price form with the price code shown in the link.
            frm.Display(linkLabel_Price.Text);
        }

        private void linkLabel_Priority_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PriorityPolicyFrm frm = new PriorityPolicyFrm();
            // Opens the priority policy form with the code shown in the link.
            frm.Display(linkLabel_Priority.Text);
        }

        private void button_SaveSpot_Click(object sender, EventArgs e)
        {

            // Without update permission nothing is saved.
            if (!_permission.CanUpdate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show
                    ("Bạn không có quyền chỉnh sửa lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền",
                    "Không có quyền chỉnh sửa lịch", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Lấy số dòng chọn
            GridCell[] cells = gridView_Spot.GetSelectedCells();

            // The panel values are applied to every selected day cell that holds a booking.
            for (int i = 0; i < cells.Length; i++)
            {
                // A selected cell outside a date column is skipped.
                if (!(cells[i].Column.Tag is DateTime)) continue;
                // Phải có book ở cell này mới update
                if (gridView_Spot.GetRowCellValue(cells[i].RowHandle, cells[i].Column.FieldName) != (object)"")
                {
                    // Lấy Block của hàng hiện tại
                    // và Date của cột hiện tại
                    string subBlock = (string)gridView_Spot.GetRowCellValue(cells[i].RowHandle, "SubBlockName");
                    DateTime date = (DateTime)cells[i].Column.Tag;

                    // Lưu spot xuống
                    SpotDTO dto = new SpotDTO();
                    // Giá trị Web

                    if (string.IsNullOrEmpty(textEdit_BookAmount.Text))
                    {
                        dto.Amount = 0;
                    }
                    else
                    {
                        // Amounts are parsed with the current culture; empty text means 0, and
                        // other non-numeric text throws FormatException.
                        dto.Amount = decimal.Parse(textEdit_BookAmount.Text,System.Globalization.CultureInfo.CurrentCulture);
                    }
                    if (string.IsNullOrEmpty(textEdit_PrioriyAmount.Text))
                    {
                        dto.PriorityAmount = 0;
                    }
                    else
                    {
                        dto.PriorityAmount = decimal.Parse(textEdit_PrioriyAmount.Text,System.Globalization.CultureInfo.CurrentCulture);
                    }
                    dto.Note = textEdit_Note.Text;

                    // Trang thai Spot
                    dto.Status = (short)(comboBox_Status.Text[0] - 48);
                    
                    // Giờ phát
                    DateTime notNecessary = DateTimeUtil.FixedDate;
                    DateTime spotHour = new DateTime(
                        notNecessary.Year, notNecessary.Month, notNecessary.Day,
                        int.Parse(textEdit_BroadcastTime.Text.Substring(0, 2)),
                        int.Parse(textEdit_BroadcastTime.Text.Substring(3, 2)),
                        int.Parse(textEdit_BroadcastTime.Text.Substring(6, 2))
                        );
                    dto.ScheduleTime = spotHour;

                    // Giá trị WinForm
                    dto.Policty = (short)(comboBox_Policy.Text[0] - 48);
                    dto.Priority = (short)(comboBox_Priority.Text[0] - 48);
                    
                    dto.GPRP = spinEdit_GPRP.Value;
                    // Spot thứ
                    int spotNum = 0;
                    // When the list box is shown, the selected spot inside the cell is updated;
                    // otherwise spot 0.
                    if (listBox_Spots.Visible)
                    {
                        spotNum = listBox_Spots.SelectedIndex;
                    }

                    // Lưu Spot xuống CSDL
                    if (_uICtrl.UpdateSpot(dto, subBlock, date, spotNum))
                    {
                        // Cập nhật UI:
                        UpdateBookInfo();
                        InvalidateRow(gridView_Spot.FocusedRowHandle);
                        IsUpdated = true;
                    }
                    gridView_Spot.SelectCell(cells[i]);
                    // ghi so count vao cell
                    gridView_Spot.SetRowCellValue(cells[i].RowHandle, "SpotNumber", ELVELIA.BusinessServices.UCController.UCBookCtrl.GetSpotNumber);

                }
            }
                // Nhảy sang ô kế tiếp
                MoveToNextColumn();
                // Refreshing reloads the unbound day values after the save and the move.
                gridView_Spot.RefreshData();

        }

        private void linkLabel_BookSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BookSchedulerFrm frm = new BookSchedulerFrm();
            // Opens the schedule form for the code taken from the link text.
            frm.Display(ObjectModel.GetCodeFrom(linkLabel_BookSchedule.Text));
        }

        private void linkLabel_Tape_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TapeFrm frm = new TapeFrm();
            // Opens the tape form for the code taken from the link text.
            frm.Display(ObjectModel.GetCodeFrom(linkLabel_Tape.Text));
        }

        private void gridView_Spot_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Values are supplied only on reads, for tagged columns and real rows, and only while
            // _flgUpdated is true.
            if (!e.IsGetData || e.Column.Tag == null || e.RowHandle < 0||!_flgUpdated)
            {
                return;
            }
            if (e.Column.AbsoluteIndex >= FIXED_COLS)
            {
                DateTime fromDate = (DateTime)e.Column.Tag;
                string subBlock = (string)gridView_Spot.GetRowCellValue(e.RowHandle, "SubBlockName");
                string spotCount = "";
                Guid spotId;
                // The cell shows the text that BookedSpots returns for this sub-block and day.
                _uICtrl.BookedSpots(subBlock, fromDate, out spotCount,out spotId);
                e.Value =spotCount ;
            }
        }

        #endregion

        private void InvalidateRow(string subBlock)
        {
            // Has the controller invalidate the sub-block, then repaints the focused grid row.
            _uICtrl.InvalidateRow(subBlock);

            gridView_Spot.InvalidateRow(gridView_Spot.FocusedRowHandle);
        }

        private void InvalidateRow(int rowHandle)
        {
        }

        private void listBox_Spots_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Shows the details of the spot chosen among several in one cell.
            SpotDTO value = (SpotDTO)listBox_Spots.SelectedItem;
            ShowSpotDetail(value);
        }

        private void listBox_Spots_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the selected spot of the focused cell, hides the list, repaints
                // the row and moves to the next bookable cell.
                _uICtrl.DeleteSpot(SubBlockName, Date, listBox_Spots.SelectedIndex);
                listBox_Spots.Visible = false;
                InvalidateRow(SubBlockName);
                MoveToNextColumn();
              
            }
            if (e.KeyCode == Keys.F8)
            {
                // F8 opens the audit history of the spot selected in the list.
                AuditSpot(listBox_Spots.SelectedIndex);
            }
          
        }

        private void listBox_Spots_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The list box raises DrawItem with index −1 when it has no items.
            if (e.Index < 0)
            {
                return;
            }
            e.DrawBackground();
            SpotDTO value = (SpotDTO)listBox_Spots.Items[e.Index];
            HatchBrush hb = _weekendSlotBrush;
            // Status 0 is drawn in black; other statuses are drawn with their solid legend brush
            // as the text colour.
            hb = GetBrushByStatus(value.Status, false, hb);
           
            if (value.Status == 0)
            {
                e.Graphics.DrawString(value.Position.ToString(), e.Font, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
            }
            else
            {
                e.Graphics.DrawString(value.Position.ToString(), e.Font, hb , e.Bounds, StringFormat.GenericDefault);
            }
            e.DrawFocusRectangle();
        }

        private void gridView_Spot_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A focused group row is expanded and skipped, so focus always lands on a data row.
            if (gridView_Spot.IsGroupRow(e.FocusedRowHandle))
            {
                gridView_Spot.ExpandGroupRow(e.FocusedRowHandle);
                gridView_Spot.MoveNext();
            }
        }
        //IN PHIEU
        private void button_PrintCNPS_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm frm = new CNPSFiltersFrm();
            // The report form runs in silent mode, and the selected index (0 to 3) picks which
            // report it prints.
            frm.SilientMode = true;
            switch (comboBox_Reports.SelectedIndex)
            {
                case 0:
                    frm.Text = "Chứng nhận phát sóng";
                    frm.DisplayCNPS();
                    break;
                case 1:
                    // The month schedule report is called with −1.
                    frm.DisplayLichPhatSongThang(-1);
                    break;
                case 2:
                    frm.DisplayPhieuHuyLichPhat();
                    break;
                case 3:
                    frm.DisplayPhieuBoSung();
                    break;
                default:
                    break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Handler of the Close button.
            Close();
        }

        private void listBox_Spots_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void listBox_Spots_DoubleClick(object sender, EventArgs e)
        {
            // Opens the daily scheduler for the spot selected in the list, only when a day column
            // is focused.
            if (Date != DateTime.MinValue)
            {
                SpotDTO focus = _uICtrl.GetFocusedSpot(listBox_Spots.SelectedIndex);
                Guid spotID = focus != null ? focus.ID : Guid.Empty;
                _dailyFrm = new DailySchedulerOrderFrm();
                _dailyFrm.Display(Date, _uICtrl.Chanel, spotID);
                InvalidateRow(SubBlockName);
            }
        }

        private void linkLabel_Report_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void lọcCUTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BlockFilterFrm frm = new BlockFilterFrm();
            frm.Items.Clear();
            // Offers every booking row's sub-block name in the filter dialog.
            for (int i = 0; i < _uICtrl.Booking.Count; i++)
            {
                frm.Items.Add(new BlockFilterFrm.Item(){FilterName = _uICtrl.Booking[i].SubBlockName});
            }
            frm.ShowDialog();
            string strSql = "";
            for (int i = 0; i < frm.GetSelecteds().Count; i++)
            {
                string filterName = frm.GetSelecteds()[i].FilterName ?? "";
                // Builds a filter such as [SubBlockName] = 'x' OR [SubBlockName] = 'y'; single
                // quotes are doubled, so a name a'b becomes 'a''b'. A null name becomes "".
                strSql += string.Format("[SubBlockName] = '{0}'", filterName.Replace("'", "''"));
                if (i + 1 < frm.GetSelecteds().Count) strSql += " OR ";
            }
            // With no selection the expression is empty.
            gridView_Spot.ActiveFilter.NonColumnFilter = strSql;
        }

        private void gridView_Spot_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {

        }
    }

}
