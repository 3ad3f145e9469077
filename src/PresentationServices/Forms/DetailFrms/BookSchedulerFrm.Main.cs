/*
 * Edits one booking. The header on the first tab loads and saves through _uIDetailCtrl, and the
 * day-by-CUT grid books, removes and prices spots through _uICtrl. DataToForm rebuilds _uICtrl for
 * the booking's ID, and a new booking gets an empty ID and so no day columns until
 * button_Book_Click saves and reloads it. A click or key focuses a cell, FocusCell pushes its CUT,
 * row and date into _uICtrl and fills the spot panel, BookASpot books, then UpdateBookInfo and
 * RefreshGrid repaint. AddBookScheduleFromBarcode creates a booking from a tape code without the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Booking (lịch book): header on the first tab, the day-by-CUT spot grid below it. The
    /// header is saved through _uIDetailCtrl (UIBookSchedulerCtrl); the grid books spots through
    /// _uICtrl (UIBookingCtrl) once the booking is saved.
    /// </summary>
    public partial class BookSchedulerFrm
    {
        #region Fields

        private List<int> stuan = new List<int>();
        private List<int> etuan = new List<int>();
        private string _subBlockName = "";
        /// <summary>
        /// These hatch brushes live as long as the form and are picked per cell by
        /// gridView_Spot_CustomDrawCell. The two disable brushes paint cells that cannot be booked;
        /// the others are chosen by spot status through GetBrushByStatus, with weekend days on a
        /// light yellow back.
        /// </summary>
        private HatchBrush _disableWeekendSlotBrush = new HatchBrush(HatchStyle.Percent20, Color.DarkGray, Color.LightYellow);
        private HatchBrush _disableSlotBrush = new HatchBrush(HatchStyle.Percent20, Color.DarkGray, Color.White);
        private HatchBrush _weekendSlotBrush = new HatchBrush(HatchStyle.Cross, Color.White, Color.LightYellow);
        private HatchBrush _canceledSlotBrush = new HatchBrush(HatchStyle.Cross, Color.Red, Color.Red);
        private HatchBrush _indianRedBrush = new HatchBrush(HatchStyle.Cross, Color.IndianRed, Color.IndianRed);
        private HatchBrush _limeBrush = new HatchBrush(HatchStyle.Cross, Color.Lime, Color.Lime);
        private HatchBrush _tealRedBrush = new HatchBrush(HatchStyle.Cross, Color.Teal, Color.Teal);
        private HatchBrush _appWorkspaceBrush = new HatchBrush(HatchStyle.Cross, SystemColors.AppWorkspace, SystemColors.AppWorkspace);
        private HatchBrush _normalSlotBrush = new HatchBrush(HatchStyle.Cross, Color.White, Color.White);
        /// <summary>
        /// This default StringFormat is used when drawing each day cell's spot text.
        /// </summary>
        private StringFormat _fmt = new StringFormat();
        /// <summary>
        /// This window is replaced by a new one each time a cell is double-clicked or a spot is
        /// booked with key 1, and it is closed with this form if still visible.
        /// </summary>
        private DailySchedulerOrderFrm _dailyFrm = new DailySchedulerOrderFrm();
        private bool _flgUpdated = true;

        #endregion

        #region Constructor

        public BookSchedulerFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIBookSchedulerCtrl();
            // A controller for an empty ID is in place before any data arrives, so the grid
            // handlers have a _uICtrl even before DataToForm runs.
            _uICtrl = new UIBookingCtrl(Guid.Empty);
            Info = "lịch book";
            BusinessObject = "BookScheduler";

            // Each lookup button opens its own list form to pick a code; the picked code lands in
            // EditButtonText, which DataToForm and FormToData read and write.
            buttonEditUserCtrl_ChanelCode.ListFrm = new ChanelListFrm2();
            buttonEditUserCtrl_ContractCode.ListFrm = new ContractListFrm();
            buttonEditUserCtrl_ContractSectionCode.ListFrm = new ContractSectionListFrm();
            buttonEditUserCtrl_TapeCode.ListFrm = new TapeListFrm2();
            buttonEditUserCtrl_JobCodeCode.ListFrm = new JobCodeListFrm();
            buttonEditUserCtrl_Market.ListFrm = new MarketListFrm();
            buttonEditUserCtrl_Target.ListFrm = new TargetListFrm();

            // The bottom panel is full of spot controls, so the base Add/Save/Close buttons go to
            // the right end of the header strip.
            Button[] buttons = { button_Add, button_Save, button_Close };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Parent = detailInfrmUserCtrl2;
                buttons[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                // Buttons are laid out from the strip's right edge with 6 px gaps, 9 px from the
                // top. Example: with 75 px wide buttons in a strip W wide, Add sits at W - 12 - 3
                // * 81 = W - 255, Save at W - 174 and Close at W - 93; the Top | Right anchor
                // keeps them there when the strip resizes.
                buttons[i].Location = new Point(detailInfrmUserCtrl2.Width - 12 - (buttons.Length - i) * (buttons[i].Width + 6), 9);
                buttons[i].BringToFront();
            }
            simpleButton_Close.Click += delegate { Close(); };

            // Only controls placed directly on the first tab are hooked, so the header editors
            // report through ChildControlsChanged while the grid and the spot panel are not hooked
            // here.
            foreach (Control ctrl in xtraTabPage1.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        #endregion

        #region Header

        protected override void DataToForm()
        {
            BookSchedulerModel book = _uIDetailCtrl.ObjModel as BookSchedulerModel;
            // Nothing is shown when the held model is missing or of another type.
            if (book == null)
                return;
            textEdit_Code.Text = book.Code;
            buttonEditUserCtrl_ChanelCode.EditButtonText = book.ChanelCode;
            buttonEditUserCtrl_ContractCode.EditButtonText = book.ContractCode;
            buttonEditUserCtrl_ContractSectionCode.EditButtonText = book.ContractSectionCode;
            buttonEditUserCtrl_TapeCode.EditButtonText = book.TapeCode;
            buttonEditUserCtrl_JobCodeCode.EditButtonText = book.JobCodeCode;
            dateEdit_RegisterDate.DateTime = book.RegisterDate;
            dateEdit_From.DateTime = book.ValidFrom;
            dateEdit_To.DateTime = book.ValidToDate;
            textEdit_SpotCount.Text = book.SpotCount.ToString();
            // BookNumber shows group separators and up to two decimals, so 1234.5 shows as
            // "1,234.5".
            textEdit_BookNumber.Text = book.BookNumber.ToString("#,##0.##");
            spinEdit_GRP.Value = book.GPRP;
            checkEdit_Adjusted.Checked = book.Adjusted;
            memoEdit_Description.Text = book.Note;
            // The status line joins the status text with the CNPS printed flag; SetBookStatus and
            // simpleButton_CNPSNotPrinted_Click rebuild it the same way.
            labelControl14.Text = "Trạng thái: " + book.Status + (book.PrintedCNPS ? ", đã in CNPS" : ", chưa in CNPS");

            // A new booking gets a controller for Guid.Empty, so PopulateGridCols adds no day
            // columns; once the booking is saved, its own ID loads its spots.
            Guid id = ISNew ? Guid.Empty : book.ID;
            _uICtrl = new UIBookingCtrl(id);
            _uICtrl.IsGRP = checkEdit_PlanGRP.Checked;
            // Display must run after the new _uICtrl is created, because the grid is rebound to
            // that controller's Booking list.
            Display();
        }

        protected override void FormToData()
        {
            // When a model is held, it is edited in place and keeps its ID and the other fields
            // that are not on the form; a fresh model is used only when none is held.
            BookSchedulerModel book = _uIDetailCtrl.ObjModel as BookSchedulerModel ?? new BookSchedulerModel();
            book.Code = textEdit_Code.Text;
            // Name is filled from Code only while it is empty; an existing name is kept.
            if (string.IsNullOrEmpty(book.Name))
                book.Name = textEdit_Code.Text;
            book.ChanelCode = buttonEditUserCtrl_ChanelCode.EditButtonText;
            book.ContractCode = buttonEditUserCtrl_ContractCode.EditButtonText;
            book.ContractSectionCode = buttonEditUserCtrl_ContractSectionCode.EditButtonText;
            book.TapeCode = buttonEditUserCtrl_TapeCode.EditButtonText;
            book.JobCodeCode = buttonEditUserCtrl_JobCodeCode.EditButtonText;
            book.RegisterDate = dateEdit_RegisterDate.DateTime;
            // The time of day is dropped from both validity dates.
            book.ValidFrom = dateEdit_From.DateTime.Date;
            // The booking ends on its last day, as contracts and sections are stored.
            book.ValidToDate = dateEdit_To.DateTime.Date;
            // Convert.ToInt32 rounds the spin value to the nearest integer, with halves going to
            // the even number, so 2.5 becomes 2 and 3.5 becomes 4.
            book.GPRP = Convert.ToInt32(spinEdit_GRP.Value);
            // The spot count is taken from the grid's controller, not from textEdit_SpotCount.
            book.SpotCount = _uICtrl.SpotsCount;
            book.Adjusted = checkEdit_Adjusted.Checked;
            book.Note = memoEdit_Description.Text;
            // ModifiedTime is stamped every time the form is read, whether or not any field
            // changed.
            book.ModifiedTime = DateTime.Now;
            _uIDetailCtrl.ObjModel = book;
        }

        public override IList<MyControl> GetControlFields()
        {
            // Nine editors are listed, each with its caption and model property. The job code, GRP
            // and Adjusted editors that FormToData reads are not among them.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(buttonEditUserCtrl_ChanelCode, "Kênh", "ChanelCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractCode, "Hợp đồng", "ContractCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_ContractSectionCode, "Điều khoản", "ContractSectionCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_TapeCode, "Băng hình", "TapeCode"));
            controls.Add(new MyControl(dateEdit_RegisterDate, "Ngày đăng ký", "RegisterDate"));
            controls.Add(new MyControl(dateEdit_From, "Từ ngày", "ValidFrom"));
            controls.Add(new MyControl(dateEdit_To, "Đến ngày", "ValidToDate"));
            controls.Add(new MyControl(memoEdit_Description, "Ghi chú", "Note"));
            return controls;
        }

        public override object GetDictionary(string name)
        {
            // Only the name "Status" has a dictionary; any other name gets null.
            if (name == "Status")
                return BookSchedulerModel.GetStatusDictionary();
            return null;
        }

        /// <summary>
        /// Shows the spot grid of the booking held by _uICtrl.
        /// </summary>
        private void Display()
        {
            // With these options off, focus moves only by the user or by MoveToNextColumn and
            // RefreshGrid, not by the grid itself after Enter or a new row.
            gridView_Spot.OptionsNavigation.AutoFocusNewRow = false;
            gridView_Spot.OptionsNavigation.AutoMoveRowFocus = false;
            gridView_Spot.OptionsNavigation.EnterMoveNextColumn = false;
            _moved = false;

            // Rebinding to the controller's Booking list gives rows that carry their CUT in
            // SubBlockName; the day columns are rebuilt by PopulateGridCols below.
            gridControl_Booking.DataSource = _uICtrl.Booking;
            // An unsaved booking has an empty ID, so it shows no code in the link.
            linkLabel_BookSchedule.Text = _uICtrl.BookSchedulerObj.ID == Guid.Empty ? "" :
                ObjectModel.ToCode(_uICtrl.BookSchedulerObj.Code, _uICtrl.BookSchedulerObj.Name);
            linkLabel_Tape.Text = _uICtrl.TapeCode;
            linkLabel_Price.Text = "";
            linkLabel_Priority.Text = "";
            labelControl_VNDay.Text = "";
            // The spot panel stays disabled until a cell holding a spot is focused.
            EnableGroupBoxEditSpot(false);
            PopulateGridCols();
            gridView_Spot.OptionsView.ShowGroupPanel = false;
            gridView_Spot.RefreshData();
            UpdateBookInfo();
            // The daily schedule window takes the ad type of the loaded booking.
            _dailyFrm.AdType = _uICtrl.AdType;
        }

        #endregion

        #region Grid

        private void PopulateGridCols()
        {
            // The loop walks backwards so that RemoveAt does not shift columns not yet checked.
            // Bound and fixed columns stay, so only the day columns of the previous load are
            // dropped.
            for (int i = gridView_Spot.Columns.Count - 1; i >= 0; i--)
            {
                if (gridView_Spot.Columns[i].UnboundType != DevExpress.Data.UnboundColumnType.Bound &&
                    gridView_Spot.Columns[i].Fixed == FixedStyle.None)
                {
                    gridView_Spot.Columns.RemoveAt(i);
                }
            }
            // An unsaved booking gets no day columns.
            if (_uICtrl.BookSchedulerObj.ID == Guid.Empty)
                return;
            // One column is added per day from StartDate.Day to EndDate.Day, all dated in
            // StartDate's month and year. Example: start day 5 and end day 20 give 16 columns
            // captioned 5 to 20; when EndDate.Day is below StartDate.Day the loop adds none.
            for (int day = _uICtrl.StartDate.Day; day <= _uICtrl.EndDate.Day; day++)
            {
                GridColumn col = gridView_Spot.Columns.Add();
                col.Caption = day.ToString();
                col.Name = "colDay" + day;
                col.FieldName = "colDay" + day;
                // Unbound string columns hold no data of their own; gridView_Spot_CustomDrawCell
                // paints their content.
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                col.Width = 35;
                col.Visible = true;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                col.OptionsColumn.AllowSort = DefaultBoolean.False;
                col.OptionsColumn.AllowMove = false;
                col.OptionsColumn.AllowSize = false;
                // This Tag date is what Date, BookASpot and gridView_Spot_CustomDrawCell read back
                // for the column.
                col.Tag = new DateTime(_uICtrl.StartDate.Year, _uICtrl.StartDate.Month, day);
            }
        }

        private void UpdateBookInfo()
        {
            // Counts show group separators and no decimals; values show up to four decimals, so
            // 1234567.5 shows as "1,234,567.5".
            labelControl_SpotsCount.Text = string.Format("Số spot: {0:#,##0}", _uICtrl.SpotsCount);
            labelControl_PrioritySpots.Text = string.Format("Spot ưu tiên: {0:#,##0}", _uICtrl.PrioritySpots);
            labelControl_BookValue.Text = string.Format("Giá trị lịch book: {0:#,##0.####}", _uICtrl.BookValue);
            labelControl_PriorityValue.Text = string.Format("Giá trị ưu tiên: {0:#,##0.####}", _uICtrl.PriorityValue);
        }

        /// <summary>
        /// BookASpot sets this to true after each successful booking.
        /// </summary>
        public bool IsUpdated { get; set; }

        /// <summary>
        /// CUT of the focused row.
        /// </summary>
        private string SubBlockName
        {
            get
            {
                // Each read takes the CUT of the currently focused row and overwrites the stored
                // value, so a value given to the setter lasts only until the next read.
                _subBlockName = (string)gridView_Spot.GetRowCellValue(gridView_Spot.FocusedRowHandle, "SubBlockName");
                return _subBlockName;
            }
            set { _subBlockName = value; }
        }

        /// <summary>
        /// Date of the focused column; DateTime.MinValue on the fixed columns.
        /// </summary>
        public DateTime Date
        {
            get
            {
                // Columns with AbsoluteIndex up to FIXED_COLS - 1 are the fixed columns; a day
                // column without a Tag also yields MinValue.
                if (gridView_Spot.FocusedColumn != null && gridView_Spot.FocusedColumn.AbsoluteIndex > FIXED_COLS - 1 && gridView_Spot.FocusedColumn.Tag != null)
                    return (DateTime)gridView_Spot.FocusedColumn.Tag;
                return DateTime.MinValue;
            }
        }

        private void MoveToNextColumn()
        {
            if (gridView_Spot.FocusedColumn == null)
                return;
            // The search starts one column to the right of the focused column, on the same data
            // row.
            int next = gridView_Spot.FocusedColumn.AbsoluteIndex + 1;
            int row = gridView_Spot.GetDataSourceRowIndex(gridView_Spot.FocusedRowHandle);
            // The search stops at the first column the controller allows to be booked; if none
            // remains to the right, focus does not move.
            for (; next < gridView_Spot.Columns.Count; next++)
            {
                if (_uICtrl.CanThisBeBooked(row, next))
                {
                    gridView_Spot.FocusedColumn = gridView_Spot.Columns[next];
                    break;
                }
            }
            // FocusCell runs in both cases so that the spot panel matches the focused cell.
            FocusCell();
        }

        private void FocusCell()
        {
            // The controller is told the CUT, data row and date first, because the duration,
            // priority, spot and price calls below answer for that cell.
            _uICtrl.SubBlockName = SubBlockName;
            _uICtrl.SetRowHandle(gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle));
            _uICtrl.Date = Date;
            labelControl_VNDay.Text = Date == DateTime.MinValue ? "" : string.Format("{0}, {1:dd/MM/yyyy}", DateTimeUtil.GetVNDay(Date), Date);
            // The panel is cleared here so that no values of the previously focused cell remain.
            SetDefaultValues();
            // A fixed column, or a cell that cannot be booked, leaves the panel cleared and
            // disabled, with no duration, price or CUT split data.
            if (gridView_Spot.FocusedColumn == null ||
                !_uICtrl.CanThisBeBooked(gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle), gridView_Spot.FocusedColumn.AbsoluteIndex))
            {
                EnableGroupBoxEditSpot(false);
                listBox_Spots.Visible = false;
                return;
            }
            int maxDuration;
            int duration = _uICtrl.GetRemainingDurationOfSlot(SubBlockName, Date, out maxDuration);
            // Remaining duration is shown with its share of the slot: 30 s left of 120 s shows
            // "30s (25.00%)". With no maximum only "30s" shows, which avoids a division by zero.
            labelControl_RemainDur.Text = maxDuration > 0 ? string.Format("{0}s ({1:00.00}%)", duration, (double)duration * 100 / maxDuration) : string.Format("{0}s", duration);
            textBox_BookPriority.Text = string.Format("{0:00.00}%", _uICtrl.BookedPriority(SubBlockName, Date));

            IList<SpotDTO> spots = _uICtrl.GetFocusedSpots();
            // The spot list is shown only when the cell has more than one spot, so the user can
            // pick which one BookASpot and BindCUTSplits use.
            listBox_Spots.Visible = spots.Count > 1;
            if (spots.Count == 1)
            {
                // A cell with one booked spot shows that spot's stored values and enables the
                // panel.
                ShowSpotDetail(spots[0]);
            }
            else if (spots.Count > 1)
            {
                listBox_Spots.DataSource = spots;
                listBox_Spots.DisplayMember = "Position";
                listBox_Spots.ValueMember = "ID";
            }
            else
            {
                // An empty cell shows the price a first spot would get, with the edit groups kept
                // disabled.
                ShowSpotDetail(0);
                textEdit_BroadcastTime.Text = "00:00:00";
                EnableGroupBoxEditSpot(false);
            }
            linkLabel_Price.Text = _uICtrl.PriceCode();
            linkLabel_Priority.Text = _uICtrl.PriorityCode();
            // This runs last, after the spot list is set, because the selected CUT split follows
            // the spot picked there.
            BindCUTSplits();
        }

        /// <summary>
        /// Price of a not yet booked spot of the focused cell.
        /// </summary>
        private void ShowSpotDetail(int spotNum)
        {
            decimal netPrice;
            decimal priorNetPrice;
            int spotStatus;
            decimal priorityDiscount;
            // The controller returns the discount percent and fills the net price, priority net
            // price and status for spot number spotNum of the focused cell.
            decimal discount = _uICtrl.GetPriceOfSpot(out netPrice, out priorNetPrice, spotNum, out spotStatus, out priorityDiscount);
            textEdit_BookAmount.Text = string.Format("{0:#,##0.####}", netPrice);
            textEdit_PrioriyAmount.Text = string.Format("{0:#,##0.####}", priorNetPrice);
            // Net after discount: a 10 percent discount on 1,000,000 gives (100 - 10) / 100 *
            // 1,000,000 = 900,000.
            textEdit_BookNet.Text = string.Format("{0:#,##0.####}", ((100 - discount) / 100) * netPrice);
            textEdit_PriorityNet.Text = string.Format("{0:#,##0.####}", ((100 - discount) / 100) * priorNetPrice);
            spinEdit_GPRP.Value = 0;
            // A status outside the combo's range leaves it on the first item set by
            // SetDefaultValues.
            if (spotStatus >= 0 && spotStatus < comboBox_Status.Items.Count)
                comboBox_Status.SelectedIndex = spotStatus;
        }

        /// <summary>
        /// Values of a booked spot.
        /// </summary>
        private void ShowSpotDetail(SpotDTO spot)
        {
            if (spot == null)
                return;
            // A booked spot takes the section discounts from the controller: the plain discount
            // for its amount and the priority discount for its priority amount.
            decimal discount = _uICtrl.SectionDiscount;
            decimal priorityDiscount = _uICtrl.SectionPriorityDiscount;
            textEdit_BookAmount.Text = string.Format("{0:#,##0.####}", spot.Amount);
            textEdit_PrioriyAmount.Text = string.Format("{0:#,##0.####}", spot.PriorityAmount);
            textEdit_Note.Text = spot.Note;
            textEdit_BookNet.Text = string.Format("{0:#,##0.####}", ((100 - discount) / 100) * spot.Amount);
            textEdit_PriorityNet.Text = string.Format("{0:#,##0.####}", ((100 - priorityDiscount) / 100) * spot.PriorityAmount);
            // An unset schedule time shows as midnight.
            textEdit_BroadcastTime.Text = spot.ScheduleTime == DateTime.MinValue ? "00:00:00" : spot.ScheduleTime.ToString("HH:mm:ss");
            // Combo indexes are set only when they are in range; otherwise each combo keeps the
            // first item set by SetDefaultValues.
            if (spot.Policty >= 0 && spot.Policty < comboBox_Policy.Items.Count)
                comboBox_Policy.SelectedIndex = spot.Policty;
            if (spot.Priority >= 0 && spot.Priority < comboBox_Priority.Items.Count)
                comboBox_Priority.SelectedIndex = spot.Priority;
            spinEdit_GPRP.Value = spot.GPRP;
            if (spot.Status >= 0 && spot.Status < comboBox_Status.Items.Count)
                comboBox_Status.SelectedIndex = spot.Status;
            EnableGroupBoxEditSpot(true);
        }

        private void SetDefaultValues()
        {
            textEdit_BookAmount.Text = "0";
            textEdit_PrioriyAmount.Text = "0";
            labelControl_RemainDur.Text = "0";
            textEdit_BroadcastTime.Text = "00:00:00";
            // Each combo falls back to its first item only when it has items, so empty lists are
            // left alone.
            if (comboBox_Status.Items.Count > 0) comboBox_Status.SelectedIndex = 0;
            if (comboBox_Policy.Items.Count > 0) comboBox_Policy.SelectedIndex = 0;
            if (comboBox_Priority.Items.Count > 0) comboBox_Priority.SelectedIndex = 0;
            textEdit_BookNet.Text = "0";
            textEdit_PriorityNet.Text = "0";
            textEdit_Note.Text = "";
        }

        private void EnableGroupBoxEditSpot(bool enable)
        {
            // Both spot edit groups are always switched together.
            groupBox2.Enabled = enable;
            groupBox3.Enabled = enable;
        }

        /// <summary>
        /// The CUT splits of the focused CUT, then the two entries that open the split forms.
        /// </summary>
        private void BindCUTSplits()
        {
            List<CUTSplitDTO> items = new List<CUTSplitDTO>();
            // With no CUT name there is no lookup, and the list then holds only the two fixed
            // entries.
            SubBlockDTO block = string.IsNullOrEmpty(SubBlockName) ? null : new SubBlock().GetByName(SubBlockName);
            if (block != null)
            {
                items.AddRange(CUTSplit.GetCUTSplitsBySubBlockID(block.ID));
            }
            // Two fixed entries with constant IDs are always appended after the real splits, so
            // they sit at the end of the list.
            items.Add(new CUTSplitDTO() { ID = new Guid("AFCAD80D-F3E7-40C0-9668-A927C5C8CEC9"), Name = "<Thêm lát cắt>" });
            items.Add(new CUTSplitDTO() { ID = new Guid("329B6254-A8F5-4A2E-AE66-5C5E925D917E"), Name = "<Danh sách lát cắt>" });
            // The handler is detached while the list is rebuilt and its selection set, so
            // rebinding is not taken as the user picking a split; it is reattached at the end.
            comboBox_CUTSplit.SelectedIndexChanged -= comboBox_CUTSplit_SelectedIndexChanged;
            comboBox_CUTSplit.DataSource = null;
            comboBox_CUTSplit.Items.Clear();
            comboBox_CUTSplit.DisplayMember = "Name";
            comboBox_CUTSplit.ValueMember = "ID";
            comboBox_CUTSplit.DataSource = items;
            // Nothing is selected unless the focused spot already has a CUT split.
            comboBox_CUTSplit.SelectedIndex = -1;
            // The spot used is the one picked in the spot list when that list is shown, otherwise
            // the first; a SelectedIndex of -1 is taken as 0.
            SpotDTO spot = _uICtrl.GetFocusedSpot(listBox_Spots.Visible ? Math.Max(0, listBox_Spots.SelectedIndex) : 0);
            if (spot != null && spot.CUTSplitID != Guid.Empty)
                comboBox_CUTSplit.SelectedValue = spot.CUTSplitID;
            comboBox_CUTSplit.SelectedIndexChanged += comboBox_CUTSplit_SelectedIndexChanged;
        }

        private void gridView_Spot_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a click on a day column refreshes the panel; a click on a fixed column keeps
            // the previous panel.
            if (e.Column.AbsoluteIndex > FIXED_COLS - 1)
            {
                FocusCell();
            }
            // A double click on a day column opens a new daily schedule window at that date and
            // channel, on the cell's first spot, or on no spot when the cell is empty.
            if (e.Clicks == 2 && Date != DateTime.MinValue)
            {
                SpotDTO focus = _uICtrl.GetFocusedSpot(0);
                Guid spotID = focus != null ? focus.ID : Guid.Empty;
                _dailyFrm = new DailySchedulerOrderFrm();
                _dailyFrm.Display(Date, _uICtrl.Chanel, spotID);
                // The CUT's row is repainted after the window is shown.
                InvalidateRow(SubBlockName);
            }
        }

        private void gridView_Spot_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Header and group rows (negative handles), and bound, fixed or untagged columns, are
            // left to the grid's own drawing.
            if (e.RowHandle < 0 || e.Column.UnboundType == DevExpress.Data.UnboundColumnType.Bound ||
                e.Column.Fixed != FixedStyle.None || e.Column.Tag == null)
            {
                return;
            }
            // The bounds grow by one pixel on every side so that the fill covers the cell's grid
            // lines.
            Rectangle rect = new Rectangle(e.Bounds.Left - 1, e.Bounds.Top - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
            DateTime date = (DateTime)e.Column.Tag;
            bool canBeBooked = _uICtrl.CanThisBeBooked(gridView_Spot.ViewRowHandleToDataSourceIndex(e.RowHandle), e.Column.AbsoluteIndex);
            string spots;
            Guid spotID;
            // BookedSpots returns the status that picks the brush and fills the text drawn in the
            // cell.
            int status = _uICtrl.BookedSpots((string)gridView_Spot.GetRowCellValue(e.RowHandle, "SubBlockName"), date, out spots, out spotID);
            bool weekend = DateTimeUtil.IsWeekendDay(date);
            // A cell that cannot be booked is hatched grey whatever its status, on yellow for
            // weekend days.
            if (!canBeBooked)
                e.Graphics.FillRectangle(weekend ? _disableWeekendSlotBrush : _disableSlotBrush, rect);
            else
                e.Graphics.FillRectangle(GetBrushByStatus(status, weekend, _weekendSlotBrush), rect);
            e.Graphics.DrawString(spots, e.Appearance.Font, Brushes.Black, e.Bounds, _fmt);
            if (gridView_Spot.FocusedRowHandle == e.RowHandle && gridView_Spot.FocusedColumn == e.Column)
                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
            // Marking the cell as drawn stops the grid from painting over it.
            e.Handled = true;
        }

        private HatchBrush GetBrushByStatus(int status, bool isWeekend, HatchBrush hb)
        {
            // Statuses 0 to 6 each pick a brush; any other value returns hb as passed in, which
            // gridView_Spot_CustomDrawCell gives as the weekend brush. Example: status 1 gives
            // lime, and status 9 on a weekday still gives the weekend brush.
            switch (status)
            {
                case 0:
                    hb = isWeekend ? _weekendSlotBrush : _normalSlotBrush;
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

        /// <summary>
        /// Remembers the focused data row before KeyUp moves focus.
        /// </summary>
        private void gridView_Spot_KeyDown(object sender, KeyEventArgs e)
        {
            focusedRow = gridView_Spot.ViewRowHandleToDataSourceIndex(gridView_Spot.FocusedRowHandle);
        }

        /// <summary>
        /// 1 or A books a spot in each selected cell, Delete removes one, S skips to the next
        /// bookable cell, F8 shows the spot's audit log.
        /// </summary>
        private void gridView_Spot_KeyUp(object sender, KeyEventArgs e)
        {
            // F8 is checked before the Control test, so Ctrl+F8 also opens the audit log for the
            // first spot of the focused cell.
            if (e.KeyCode == Keys.F8)
            {
                AuditSpot(0);
                return;
            }
            // Control combinations return here so that Ctrl+A, Ctrl+C and Ctrl+V do not book or
            // remove spots.
            if (e.Control)
                return;
            // The controller is synced to the cell that has focus once the key is up, before any
            // booking.
            FocusCell();
            if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.A || e.KeyCode == Keys.Delete)
            {
                GridCell[] cells = gridView_Spot.GetSelectedCells();
                // With no selected cells, the focused cell is booked; otherwise each selected cell
                // is.
                if (cells.Length == 0 && gridView_Spot.FocusedColumn != null)
                {
                    BookASpot(e.KeyCode, gridView_Spot.FocusedRowHandle, gridView_Spot.FocusedColumn.AbsoluteIndex);
                }
                for (int i = 0; i < cells.Length; i++)
                {
                    BookASpot(e.KeyCode, cells[i].RowHandle, cells[i].Column.AbsoluteIndex);
                }
                // The grid and panel are refreshed once, after all cells are done.
                RefreshGrid();
                FocusCell();
            }
            else if (e.KeyCode == Keys.S)
            {
                MoveToNextColumn();
            }
        }

        private void BookASpot(Keys key, int rowHandle, int colHandle)
        {
            // Cells that cannot be booked are skipped silently, before the permission check, so no
            // message shows for them.
            if (!_uICtrl.CanThisBeBooked(gridView_Spot.ViewRowHandleToDataSourceIndex(rowHandle), colHandle))
                return;
            // Without update permission, the message shows once for each bookable cell.
            if (!_permission.CanUpdate)
            {
                XtraMessageBox.Show("Bạn không có quyền nhập lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền",
                    "Không có quyền nhập lịch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string subBlock = (string)gridView_Spot.GetRowCellValue(rowHandle, "SubBlockName");
            DateTime bookDate = (DateTime)gridView_Spot.Columns[colHandle].Tag;
            string msg = "";
            // The controller's date is set before IsOverBookTime is called, so the check is made
            // for this cell's day; msg receives the warning text.
            _uICtrl.Date = bookDate;
            // When over time, Yes goes on with the booking and No stops it.
            if (_uICtrl.IsOverBookTime(ref msg) &&
                XtraMessageBox.Show(msg, "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            DateTime fixDate = DateTimeUtil.FixedDate;
            DateTime spotHour = fixDate;
            TimeSpan time;
            // The broadcast time goes onto FixedDate's day: "08:30:00" gives FixedDate's date at
            // 08:30. Text that does not parse leaves spotHour at FixedDate unchanged.
            if (TimeSpan.TryParse(textEdit_BroadcastTime.Text, out time))
                spotHour = new DateTime(fixDate.Year, fixDate.Month, fixDate.Day).Add(time);
            decimal amount = 0;
            decimal priorityAmount = 0;
            decimal bookedValue;
            // This picks which spot of the cell is meant: the one selected in the spot list when
            // that list is shown, otherwise the first.
            int spotNum = listBox_Spots.Visible ? Math.Max(0, listBox_Spots.SelectedIndex) : 0;
            // The key is passed through unchanged; the amounts come back through the ref and out
            // arguments.
            if (_uICtrl.BookSpot(key, subBlock, bookDate, textEdit_Note.Text, ref amount, ref priorityAmount, out bookedValue, comboBox_Status.Text, spotHour, spotNum))
            {
                UpdateBookInfo();
                IsUpdated = true;
                textEdit_SpotCount.Text = _uICtrl.SpotsCount.ToString();
                // The daily window opens only after a booking made with key 1 while
                // _showDailySchedule is set; A, Delete and paste, which passes A, do not open it.
                if (key != Keys.A && key != Keys.Delete && _showDailySchedule)
                {
                    SpotDTO focus = _uICtrl.GetFocusedSpot(0);
                    _dailyFrm = new DailySchedulerOrderFrm();
                    _dailyFrm.Display(bookDate, _uICtrl.Chanel, focus != null ? focus.ID : Guid.Empty);
                    InvalidateRow(subBlock);
                }
            }
        }

        private void AuditSpot(int spotIndex)
        {
            // When there is no spot at that index, nothing opens.
            SpotDTO focus = _uICtrl.GetFocusedSpot(spotIndex);
            if (focus != null)
            {
                new AuditObjectListFrm().Display(focus.ID);
            }
        }

        /// <summary>
        /// Ctrl+C copies the selected cells; Ctrl+V books a spot in every cell under a non-empty
        /// pasted cell, starting at the focused cell.
        /// </summary>
        private void CopySpotsEvent(object sender, KeyEventArgs e)
        {
            if (!e.Control)
                return;
            if (e.KeyCode == Keys.C)
            {
                // The grid's own copy fills the clipboard that Ctrl+V reads back.
                gridView_Spot.CopyToClipboard();
                return;
            }
            if (e.KeyCode != Keys.V || gridView_Spot.FocusedColumn == null)
                return;
            // Non-text clipboard content gives an empty string, which books nothing.
            string text = Clipboard.ContainsText() ? Clipboard.GetText() : "";
            string[] rows = text.Replace("\r", "").Split('\n');
            // Line 0 holds the copied columns' captions.
            for (int i = 1; i < rows.Length; i++)
            {
                if (rows[i] == string.Empty)
                    continue;
                string[] cells = rows[i].Split('\t');
                int rowHandle = gridView_Spot.FocusedRowHandle + i - 1;
                for (int j = 0; j < cells.Length; j++)
                {
                    int colHandle = gridView_Spot.FocusedColumn.AbsoluteIndex + j;
                    // Empty cells and columns past the grid's last column are skipped; each
                    // remaining target still goes through BookASpot's bookable and permission
                    // checks.
                    if (string.IsNullOrEmpty(cells[j]) || colHandle >= gridView_Spot.Columns.Count)
                        continue;
                    // Pasting books with key A, so no daily window opens for each cell.
                    BookASpot(Keys.A, rowHandle, colHandle);
                }
            }
            RefreshGrid();
        }

        /// <summary>
        /// Shows the new spot numbers and cells, keeping the focused cell.
        /// </summary>
        private void RefreshGrid()
        {
            GridColumn column = gridView_Spot.FocusedColumn;
            int rowHandle = gridView_Spot.FocusedRowHandle;
            // RefreshData can move focus, so the focused row and column are read before it runs
            // and set back after.
            gridView_Spot.RefreshData();
            gridView_Spot.FocusedRowHandle = rowHandle;
            if (column != null)
                gridView_Spot.FocusedColumn = column;
        }

        private void DetailBookingFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A daily window that is still open is closed together with this form.
            if (_dailyFrm != null && !_dailyFrm.IsDisposed && _dailyFrm.Visible)
                _dailyFrm.Close();
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Saves the header (a new booking must be saved before its spots can be booked) and
        /// shows its grid.
        /// </summary>
        private void button_Book_Click(object sender, EventArgs e)
        {
            if (ISNew || dataChange)
            {
                // A failed save stops here and the grid keeps its previous state.
                if (!SaveData())
                    return;
                // Reloading rebuilds _uICtrl with the saved ID, so the day columns appear.
                DataToForm();
            }
            // Focus moves to the grid so that keys book spots at once.
            gridView_Spot.Focus();
        }

        private void button_PrintCNPS_Click(object sender, EventArgs e)
        {
            button_PrintCNPS_Click1(sender, e);
        }

        private void simpleButton_NoError_Click(object sender, EventArgs e)
        {
            SetBookStatus(1);
        }

        private void simpleButton_Error_Click(object sender, EventArgs e)
        {
            SetBookStatus(0);
        }

        private void simpleButton_Complete_Click(object sender, EventArgs e)
        {
            // Besides setting status index 1, the same index the no-error button uses, this clears
            // Adjusted.
            checkEdit_Adjusted.Checked = false;
            SetBookStatus(1);
        }

        /// <summary>
        /// Marks the booking's CNPS as not printed yet.
        /// </summary>
        private void simpleButton_CNPSNotPrinted_Click(object sender, EventArgs e)
        {
            BookSchedulerModel book = _uIDetailCtrl.ObjModel as BookSchedulerModel;
            if (book == null)
                return;
            book.PrintedCNPS = false;
            // dataChange lets the next save, such as the one in button_Book_Click, write the flag.
            dataChange = true;
            labelControl14.Text = "Trạng thái: " + book.Status + ", chưa in CNPS";
        }

        private void SetBookStatus(int status)
        {
            BookSchedulerModel book = _uIDetailCtrl.ObjModel as BookSchedulerModel;
            if (book == null)
                return;
            string[] statuses = BookSchedulerModel.GetStatusDictionary();
            // status is an index into the status dictionary, and only 0 and 1 are passed here;
            // dataChange marks the booking for the next save.
            book.Status = statuses[status];
            dataChange = true;
            labelControl14.Text = "Trạng thái: " + book.Status + (book.PrintedCNPS ? ", đã in CNPS" : ", chưa in CNPS");
        }

        private void linkLabel_Price_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty link, which Display and FocusCell leave when no price applies, opens
            // nothing.
            if (string.IsNullOrEmpty(linkLabel_Price.Text))
                return;
            new PriceFrm().Display(linkLabel_Price.Text);
        }

        private void linkLabel_Priority_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (string.IsNullOrEmpty(linkLabel_Priority.Text))
                return;
            new PriorityPolicyFrm().Display(linkLabel_Priority.Text);
        }

        #endregion

        #region Barcode

        /// <summary>
        /// Creates a booking from a scanned barcode "CODE" of a tape: the tape's last booking gives
        /// the channel, contract and section; the new booking covers the month of registerDate
        /// from that day. status tells what happened; bookID is the new booking.
        /// </summary>
        public bool AddBookScheduleFromBarcode(string barcode, DateTime registerDate, ref string status, ref Guid bookID)
        {
            // A null barcode is treated as empty.
            string code = (barcode ?? "").Trim();
            if (code.Length == 0)
            {
                status = "Mã vạch rỗng";
                return false;
            }
            TapeDTO tape = Tape.GetTapeByCode(code);
            if (tape == null)
            {
                status = string.Format("Không tìm thấy băng hình có mã {0}", code);
                return false;
            }
            BookSchedulerDTO last = null;
            // The booking with the latest ValidFrom wins; with equal dates, the first one returned
            // stays.
            foreach (BookSchedulerDTO b in BookScheduler.GetBookSchByTapeID(tape.ID))
            {
                if (last == null || b.ValidFrom > last.ValidFrom)
                    last = b;
            }
            if (last == null)
            {
                status = string.Format("Băng {0} chưa có lịch book nào để lấy hợp đồng, điều khoản và kênh", code);
                return false;
            }
            // Channel, contract, section and job code are copied from that booking; the ID, tape,
            // dates, code and name are new.
            BookSchedulerDTO dto = new BookSchedulerDTO();
            dto.ID = Guid.NewGuid();
            dto.TapeID = tape.ID;
            dto.ChanelID = last.ChanelID;
            dto.ContractID = last.ContractID;
            dto.ContractSectionID = last.ContractSectionID;
            dto.JobCodeID = last.JobCodeID;
            dto.RegisterDate = registerDate;
            dto.ValidFrom = registerDate.Date;
            // The booking runs from the registration day to the last day of that month, as
            // DateTimeUtil.GetLastDateOfMonth returns it.
            dto.ValidToDate = DateTimeUtil.GetLastDateOfMonth(registerDate);
            // The code is the tape code, a dash and the current time written as twelve digits in
            // yyMMddHHmmss order.
            dto.Code = string.Format("{0}-{1:yyMMddHHmmss}", code, DateTime.Now);
            dto.Name = tape.Name ?? code;
            dto.Status = 1;
            dto.Note = "Barcode " + code;
            dto.CreateTime = DateTime.Now;
            dto.ModifiedTime = dto.CreateTime;
            BookScheduler br = new BookScheduler(dto);
            // On a failed save, the validation errors are joined with "; " into status and bookID
            // is left unchanged.
            if (!br.Save())
            {
                status = "Không tạo được lịch book: " + string.Join("; ", new List<string>(br.ValidationErrors).ToArray());
                return false;
            }
            // bookID and the success status are set only after the save succeeds.
            bookID = dto.ID;
            status = string.Format("Đã tạo lịch book {0}", dto.Code);
            return true;
        }

        #endregion
    }
}

// BookSchedulerFrm.cs imports this namespace (DetailBookingFrm's) without using a type of it.
namespace ELVELIA.PresentationServices.Forms.BookingFrms
{
}
