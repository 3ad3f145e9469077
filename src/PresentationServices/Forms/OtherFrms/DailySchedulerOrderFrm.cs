/*
 * Builds, in code, a grid form showing one channel's day of spots for the current AdType, fetched
 * through UIDailyScheduleOrderCtrl, where the user can reorder, edit and save spots or compare
 * them against an imported file. Every Display overload ends in Open, which records the date,
 * channel and mode, creates the controller for that day, checks the lock, decides which buttons
 * and edits are allowed, loads the rows and shows the form modally if it is not already visible.
 * Cell edits collect their rows in _changed, which Save writes back one by one and LoadData
 * empties. A move goes straight to the controller and reloads. AdType must be set before Open,
 * since LoadData reads it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Sắp lịch phát sóng: the running order of one channel's day for one ad style (AdType: 0 ads,
    /// 1 key logo, 2 bảng chữ, 3 popup, 7 trailer). Mode 0 arranges (move a spot up/down, edit position,
    /// note, schedule/broadcast time, aired/pending, save); mode 1 compares with a TNS monitoring file,
    /// mode 2 with a playout event log. A locked day is shown read only.
    /// </summary>
    public class DailySchedulerOrderFrm : XtraForm
    {
        /// <summary>
        /// Values kept in _mode. For the title, Open treats any value other than MODE_TNS and
        /// MODE_EVENTLOG as arranging, but it shows the compare button for every value other than
        /// MODE_ORDER.
        /// </summary>
        public const int MODE_ORDER = 0;
        public const int MODE_TNS = 1;
        public const int MODE_EVENTLOG = 2;

        private readonly GridControl _grid;
        private readonly GridView _view;
        private readonly Panel _buttons;
        private readonly SimpleButton _up, _down, _save, _compare, _close;
        private readonly LabelControl _info;

        private UIDailyScheduleOrderCtrl _uICtrl;
        /// <summary>
        /// Rows of the current day, replaced on every LoadData and never null after it. The same
        /// list object is bound to the grid and passed to the compare and save-status calls.
        /// </summary>
        private IList<DailySchedulerOrderModel> _dataSource = new List<DailySchedulerOrderModel>();
        /// <summary>
        /// Rows whose cells were edited since the last load; View_CellValueChanged adds each one
        /// once, and Save writes them.
        /// </summary>
        private readonly List<DailySchedulerOrderModel> _changed = new List<DailySchedulerOrderModel>();
        private DateTime _date;
        private string _chanelCode;
        private int _mode;
        /// <summary>
        /// Set by Open from the controller. When true the grid is read only, move and save are
        /// hidden, and neither closing nor comparing offers to save.
        /// </summary>
        private bool _locked;

        public DailySchedulerOrderFrm()
        {
            Text = "Sắp lịch phát sóng";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1100, 650);
            BackColor = Color.White;

            _grid = new GridControl();
            _view = new GridView();
            _grid.Dock = DockStyle.Fill;
            _grid.MainView = _view;
            _grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { _view });
            _view.GridControl = _grid;
            _view.OptionsView.ShowGroupPanel = false;
            _view.CellValueChanged += View_CellValueChanged;

            _buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            _info = new LabelControl { Location = new Point(10, 12), AutoSize = true };
            // Buttons sit 85 pixels apart (80 wide plus a 5 pixel gap) on the bottom panel; the
            // anonymous delegates ignore the event arguments.
            _up = MakeButton("Lên", 500, delegate { MoveFocused(-1); });
            _down = MakeButton("Xuống", 585, delegate { MoveFocused(1); });
            _save = MakeButton("Lưu", 670, delegate { Save(); });
            _compare = MakeButton("Đối chiếu...", 755, delegate { CompareWithFile(); });
            _close = MakeButton("Đóng", 840, delegate { Close(); });
            _buttons.Controls.Add(_info);

            // The fill grid is added before the bottom panel, so the panel is docked first and the
            // grid takes only the space left above it.
            Controls.Add(_grid);
            Controls.Add(_buttons);
            FormClosing += DailySchedulerOrderFrm_FormClosing;
        }

        /// <summary>
        /// Creates an 80 by 24 button at the given left edge, wires its click and adds it to
        /// _buttons, so _buttons must exist before the first call.
        /// </summary>
        private SimpleButton MakeButton(string text, int left, EventHandler click)
        {
            SimpleButton button = new SimpleButton { Text = text, Location = new Point(left, 8), Size = new Size(80, 24) };
            button.Click += click;
            _buttons.Controls.Add(button);
            return button;
        }

        /// <summary>Ad style of the spots shown (0 ads, 1 key logo, 2 bảng chữ, 3 popup, 7 trailer).</summary>
        public int AdType { get; set; }

        /// <summary>Shows the day of the channel in the given mode (MODE_ORDER, MODE_TNS, MODE_EVENTLOG).</summary>
        public void Display(DateTime date, string chanelCode, int mode)
        {
            Open(date, chanelCode, mode, Guid.Empty);
        }

        /// <summary>Shows the day of the channel for arranging, with the given spot focused.</summary>
        public void Display(DateTime date, string chanelCode, Guid spotID)
        {
            Open(date, chanelCode, MODE_ORDER, spotID);
        }

        /// <summary>
        /// From the main menu: asks for the channel and the day, then shows it in the given mode
        /// (AdType must be set first).
        /// </summary>
        public void Display(int mode)
        {
            // The picker is built on the spot; the using block disposes it and its child controls
            // whatever the answer, and Display runs after the picker has closed but before it is
            // disposed.
            using (Form ask = new Form())
            {
                ask.Text = "Chọn kênh và ngày";
                ask.FormBorderStyle = FormBorderStyle.FixedDialog;
                ask.StartPosition = FormStartPosition.CenterScreen;
                ask.MaximizeBox = ask.MinimizeBox = false;
                ask.ClientSize = new Size(420, 120);
                ask.BackColor = Color.White;
                LabelControl labelChanel = new LabelControl { Text = "Kênh", Location = new Point(12, 16) };
                UserControls.ButtonEditUserCtrl chanel = new UserControls.ButtonEditUserCtrl { Location = new Point(80, 12), Size = new Size(325, 22) };
                chanel.ListFrm = new ListFrms.ChanelListFrm2();
                LabelControl labelDate = new LabelControl { Text = "Ngày", Location = new Point(12, 50) };
                DateEdit date = new DateEdit { Location = new Point(80, 46), Size = new Size(150, 20) };
                date.DateTime = ELVELIA.Context.ELVELIAContext.GetToday();
                SimpleButton ok = new SimpleButton { Text = "Đồng ý", DialogResult = DialogResult.OK, Location = new Point(240, 84), Size = new Size(80, 24) };
                SimpleButton cancel = new SimpleButton { Text = "Bỏ qua", DialogResult = DialogResult.Cancel, Location = new Point(325, 84), Size = new Size(80, 24) };
                ask.Controls.AddRange(new Control[] { labelChanel, chanel, labelDate, date, ok, cancel });
                ask.AcceptButton = ok;
                ask.CancelButton = cancel;
                // Cancel or closing the picker returns without touching this form; OK with no
                // channel chosen reaches Open, which stops at its empty-channel check.
                if (ask.ShowDialog() != DialogResult.OK)
                    return;
                Display(date.DateTime, chanel.Code, mode);
            }
        }

        private void Open(DateTime date, string chanelCode, int mode, Guid spotID)
        {
            // An empty channel stops here with a message and leaves the earlier date, mode,
            // controller and rows unchanged.
            if (string.IsNullOrEmpty(chanelCode))
            {
                XtraMessageBox.Show("Chưa chọn kênh");
                return;
            }
            // Only the date part is kept, so 14:30 on a day opens the same schedule as midnight on
            // it.
            _date = date.Date;
            _chanelCode = chanelCode;
            _mode = mode;
            // A fresh controller is created on each opening, bound to this date and channel; every
            // later call on _uICtrl uses it.
            _uICtrl = new UIDailyScheduleOrderCtrl(_date, _chanelCode);
            _locked = _uICtrl.IsThisDateLocked(_chanelCode, _date);
            string title = mode == MODE_TNS ? "Đối chiếu với thực phát" : (mode == MODE_EVENTLOG ? "Đối chiếu với Eventlog" : "Sắp lịch phát sóng");
            Text = string.Format("{0} - Kênh {1} - Ngày {2:dd/MM/yyyy}", title, _chanelCode, _date);
            _info.Text = _locked ? "Ngày đã khóa: chỉ xem" : "";
            // Move and save are offered only when arranging an unlocked day. For example, mode 0
            // on a locked day hides all three and makes the grid read only, while modes 1 and 2
            // show only the compare button.
            _up.Visible = _down.Visible = _save.Visible = mode == MODE_ORDER && !_locked;
            _compare.Visible = mode != MODE_ORDER;
            _view.OptionsBehavior.Editable = mode == MODE_ORDER && !_locked;
            LoadData();
            if (spotID != Guid.Empty)
                FocusSpot(spotID);
            // If the form is already showing, as on a second Display call, only its contents
            // change; otherwise ShowDialog blocks this call until the form closes.
            if (!Visible)
                ShowDialog();
        }

        private void LoadData()
        {
            // Pending edits are dropped before reloading, so anything not yet saved is lost.
            _changed.Clear();
            // A null result becomes an empty list, so the grid, FocusSpot and the compare calls
            // never see null.
            _dataSource = _uICtrl.GetDailySchedulerOrderList(AdType) ?? new List<DailySchedulerOrderModel>();
            _grid.DataSource = _dataSource;
            _view.RefreshData();
            // Columns are generated from the bound model's properties. IDs and amounts are hidden,
            // and names with no matching column are skipped here and in SetCaption.
            string[] hidden = { "SpotID", "SlotID", "SubBlockID", "CUTSplitID", "Amount", "PriorityAmount" };
            foreach (string name in hidden)
                if (_view.Columns[name] != null)
                    _view.Columns[name].Visible = false;
            SetCaption("Time", "Giờ"); SetCaption("DaySession", "Buổi"); SetCaption("Block", "Block");
            SetCaption("SubBlock", "CUT"); SetCaption("BlockName", "Tên block"); SetCaption("ProgramName", "Chương trình");
            SetCaption("CUTSplitName", "Tách CUT"); SetCaption("SpotOrd", "Thứ tự"); SetCaption("Pos", "Vị trí");
            SetCaption("TapeCode", "Mã băng"); SetCaption("TapeName", "Tên băng"); SetCaption("Campaign", "Chiến dịch");
            SetCaption("Duration", "Thời lượng"); SetCaption("ProductName", "Sản phẩm"); SetCaption("ProductCategoryName", "Ngành hàng");
            SetCaption("AdTypeName", "Loại QC"); SetCaption("CustomerCode", "Khách hàng"); SetCaption("Contract", "Hợp đồng");
            SetCaption("Section", "Điều khoản"); SetCaption("Book", "Lịch book"); SetCaption("BookNote", "Ghi chú lịch");
            SetCaption("Description", "Ghi chú"); SetCaption("ScheduleTime", "Giờ dự kiến"); SetCaption("IsBroadcasted", "Đã phát");
            SetCaption("BroadcastTime", "Giờ phát"); SetCaption("Pending", "Chờ");
        }

        private void SetCaption(string field, string caption)
        {
            if (_view.Columns[field] != null)
                _view.Columns[field].Caption = caption;
        }

        /// <summary>
        /// Searches the loaded list for the spot and turns its list index into a grid row handle,
        /// so focus follows the right row even when the view is sorted. An unknown ID leaves focus
        /// as it is.
        /// </summary>
        private void FocusSpot(Guid spotID)
        {
            for (int i = 0; i < _dataSource.Count; i++)
                if (_dataSource[i].SpotID == spotID)
                {
                    _view.FocusedRowHandle = _view.GetRowHandle(i);
                    return;
                }
        }

        private void View_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only model rows are tracked, and the Contains check keeps a row edited in several
            // cells from being saved more than once.
            DailySchedulerOrderModel row = _view.GetRow(e.RowHandle) as DailySchedulerOrderModel;
            if (row != null && !_changed.Contains(row))
                _changed.Add(row);
        }

        /// <summary>Swaps the focused spot with the one above (-1) or below (+1): order and slot are exchanged.</summary>
        private void MoveFocused(int step)
        {
            // Rows are taken by visible handle, so the neighbour is the row shown above or below.
            // At the first or last row, or with nothing focused, one row is null and nothing
            // happens.
            int handle = _view.FocusedRowHandle;
            DailySchedulerOrderModel row1 = _view.GetRow(handle) as DailySchedulerOrderModel;
            DailySchedulerOrderModel row2 = _view.GetRow(handle + step) as DailySchedulerOrderModel;
            if (row1 == null || row2 == null)
                return;
            // The swap is sent to the controller at once with both spots' current order and slot,
            // separately from Save. On failure nothing is reloaded.
            if (!_uICtrl.Update(row1.SpotID, row1.SpotOrd, row1.SlotID, row2.SpotID, row2.SpotOrd, row2.SlotID))
            {
                XtraMessageBox.Show("Không đổi được thứ tự spot");
                return;
            }
            // The ID is kept because LoadData replaces every row object, so the moved spot must be
            // found again by ID.
            Guid moved = row1.SpotID;
            LoadData();
            FocusSpot(moved);
        }

        private void Save()
        {
            // Commits a cell still being edited, so its value reaches the row and _changed before
            // saving.
            _view.PostEditor();
            int failed = 0;
            // Each changed row is saved on its own, and one failure does not stop the rest. A
            // false result, FormatException or ArgumentException counts as a failure; other
            // exceptions propagate.
            foreach (DailySchedulerOrderModel row in _changed)
            {
                bool ok;
                try { ok = _uICtrl.UpdateSpot(row); }
                catch (FormatException) { ok = false; }
                catch (ArgumentException) { ok = false; }
                if (!ok)
                    failed++;
            }
            if (failed > 0)
                XtraMessageBox.Show(string.Format("Không lưu được {0} spot (giờ phải có dạng HH:mm:ss)", failed));
            else
                XtraMessageBox.Show("Đã lưu");
            // Reloading empties _changed and shows the stored values, including for rows that
            // failed.
            LoadData();
        }

        /// <summary>Mode 1: TNS monitoring file; mode 2: playout event log; then the aired flags can be saved.</summary>
        private void CompareWithFile()
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                // TNS files are filtered to Excel and CSV; event logs allow any file.
                open.Filter = _mode == MODE_TNS ? "Excel files (*.xls, *.xlsx, *.csv)|*.xls;*.xlsx;*.csv|All files (*.*)|*.*" : "All files (*.*)|*.*";
                if (open.ShowDialog() != DialogResult.OK)
                    return;
                // The controller reads the chosen file for this channel and matches it against the
                // loaded rows; the dialog is disposed before the grid is refreshed.
                if (_mode == MODE_TNS)
                    _uICtrl.Compare(_dataSource, _uICtrl.GetTNSReport(_chanelCode, open.FileName));
                else
                    _uICtrl.CompareEventLog(_dataSource, _uICtrl.GetEventlog(_chanelCode, open.FileName));
            }
            // Redraws the grid from the same list so the comparison result shows.
            _view.RefreshData();
            // Saving is offered only for an unlocked day and passes the whole loaded list, not
            // just _changed.
            if (!_locked && XtraMessageBox.Show("Lưu trạng thái phát sóng của các spot?", "Đối chiếu", MessageBoxButtons.YesNo) == DialogResult.Yes)
                _uICtrl.SaveSpotBroadcastStauts(_dataSource);
        }

        private void DailySchedulerOrderFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The open editor is posted first, so a value typed just before closing counts as a
            // change.
            _view.PostEditor();
            if (_changed.Count > 0 && !_locked
                && XtraMessageBox.Show("Có thay đổi chưa lưu. Lưu lại?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                Save();
            // Emptied whatever the answer, so answering No discards the edits; this handler never
            // cancels the close.
            _changed.Clear();
        }
    }
}
