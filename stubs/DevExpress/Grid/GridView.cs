// Stand-in for DevExpress XtraGrid.Views.Grid: GridView runs a GridControl (DataGridView): columns by FieldName, row handles, focus, selection, filter, events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, GridColumn column)
        {
            Graphics = graphics;
            Bounds = bounds;
            Column = column;
        }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public GridColumn Column { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>Settings object whose changes the view re-applies to its DataGridView.</summary>
    public abstract class GridOptionsBase
    {
        internal event EventHandler Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GridOptionsBehavior : GridOptionsBase
    {
        private bool _editable = true, _readOnly;
        public bool Editable { get { return _editable; } set { Set(ref _editable, value); } }
        public bool ReadOnly { get { return _readOnly; } set { Set(ref _readOnly, value); } }
        /// <summary>
        /// AllowIncrementalSearch is stored but never read in this stub, so typing in a column does
        /// not search it as it does in DevExpress.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
    }

    public class GridOptionsCustomization : GridOptionsBase
    {
        private bool _allowSort = true, _allowColumnMoving = true, _allowColumnResizing = true;
        public bool AllowSort { get { return _allowSort; } set { Set(ref _allowSort, value); } }
        public bool AllowColumnMoving { get { return _allowColumnMoving; } set { Set(ref _allowColumnMoving, value); } }
        public bool AllowColumnResizing { get { return _allowColumnResizing; } set { Set(ref _allowColumnResizing, value); } }
        public bool AllowQuickHideColumns { get; set; } = true;
        /// <summary>
        /// AllowFilter and AllowGroup are kept as data only: this stub has no column filter buttons
        /// and no grouping for them to govern, unlike DevExpress.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsHint : GridOptionsBase
    {
        private bool _showCellHints = true;
        public bool ShowCellHints { get { return _showCellHints; } set { Set(ref _showCellHints, value); } }
    }

    public class GridOptionsNavigation : GridOptionsBase
    {
        /// <summary>
        /// These navigation settings are stored but never read in this stub. In DevExpress, for
        /// example, EnterMoveNextColumn makes Enter move focus to the next cell.
        /// </summary>
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection : GridOptionsBase
    {
        private bool _multiSelect;
        private GridMultiSelectMode _mode;
        public bool MultiSelect { get { return _multiSelect; } set { Set(ref _multiSelect, value); } }
        public GridMultiSelectMode MultiSelectMode { get { return _mode; } set { Set(ref _mode, value); } }
        /// <summary>
        /// These three switches are stored but never read, so they change nothing here. In
        /// DevExpress they govern how the focused cell and the selection are drawn and selected.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView : GridOptionsBase
    {
        private bool _columnAutoWidth = true, _rowAutoHeight, _showIndicator = true, _showColumnHeaders = true;
        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { Set(ref _columnAutoWidth, value); } }
        public bool RowAutoHeight { get { return _rowAutoHeight; } set { Set(ref _rowAutoHeight, value); } }
        public bool ShowIndicator { get { return _showIndicator; } set { Set(ref _showIndicator, value); } }
        public bool ShowColumnHeaders { get { return _showColumnHeaders; } set { Set(ref _showColumnHeaders, value); } }
        /// <summary>
        /// ShowAutoFilterRow, ShowFooter and ShowGroupPanel raise no Changed and nothing in this
        /// stub reads them. So no auto filter row, footer or group panel ever appears, unlike
        /// DevExpress, which shows them when set.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        private readonly GridColumnCollection _columns;
        private readonly Dictionary<GridColumn, DataGridViewColumn> _dgvColumns = new Dictionary<GridColumn, DataGridViewColumn>();
        private readonly ViewFilter _activeFilter;
        private readonly GridOptionsBehavior _optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsCustomization _optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsHint _optionsHint = new GridOptionsHint();
        private readonly GridOptionsNavigation _optionsNavigation = new GridOptionsNavigation();
        private readonly GridOptionsSelection _optionsSelection = new GridOptionsSelection();
        private readonly GridOptionsView _optionsView = new GridOptionsView();
        private readonly OptionsLayoutGrid _optionsLayout = new OptionsLayoutGrid();
        private readonly GridGroupSummaryItemCollection _groupSummary = new GridGroupSummaryItemCollection();
        private readonly StyleFormatConditionCollection _formatConditions = new StyleFormatConditionCollection();
        private GridControl _attached;
        private int _columnUpdates;
        private int _prevFocused = GridControl.InvalidRowHandle;
        private IList _sourceList;                 // rows of the data source, in source order
        private Dictionary<object, int> _sourceIndex; // row key -> source index, built when needed
        private bool _populated;

        public GridView()
        {
            _columns = new GridColumnCollection(this);
            _activeFilter = new ViewFilter(() => RefreshData());
            EventHandler apply = (s, e) => ApplyOptions();
            _optionsBehavior.Changed += apply;
            _optionsCustomization.Changed += apply;
            _optionsSelection.Changed += apply;
            _optionsView.Changed += apply;
            _optionsHint.Changed += apply;
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        #region events
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowCellClickEventHandler RowCellClick;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        #endregion

        #region options and plain settings
        public GridColumnCollection Columns { get { return _columns; } }
        public ViewFilter ActiveFilter { get { return _activeFilter; } }
        /// <summary>
        /// The filter string is evaluated as an ADO.NET expression (DataView.RowFilter or
        /// DataTable.Select), not in DevExpress's criteria language. A simple comparison such as
        /// [Name] = 'x' works in both. Criteria functions such as Contains or StartsWith fail to
        /// parse here, and then every row is shown.
        /// </summary>
        public string ActiveFilterString { get { return _activeFilter.NonColumnFilter; } set { _activeFilter.NonColumnFilter = value; } }
        public GridOptionsBehavior OptionsBehavior { get { return _optionsBehavior; } }
        public GridOptionsCustomization OptionsCustomization { get { return _optionsCustomization; } }
        public GridOptionsHint OptionsHint { get { return _optionsHint; } }
        public GridOptionsNavigation OptionsNavigation { get { return _optionsNavigation; } }
        public GridOptionsSelection OptionsSelection { get { return _optionsSelection; } }
        public GridOptionsView OptionsView { get { return _optionsView; } }
        public OptionsLayoutGrid OptionsLayout { get { return _optionsLayout; } }
        /// <summary>
        /// Nothing in this stub computes or draws these group summaries, since it never builds
        /// group rows.
        /// </summary>
        public GridGroupSummaryItemCollection GroupSummary { get { return _groupSummary; } }
        public StyleFormatConditionCollection FormatConditions { get { return _formatConditions; } }
        /// <summary>
        /// GroupFooterShowMode and the two scroll visibility settings are stored but never applied
        /// to the DataGridView, whereas DevExpress uses them to show group footers and scroll bars.
        /// </summary>
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        public GridColumnReadOnlyCollection VisibleColumns
        {
            get { return new GridColumnReadOnlyCollection(OrderedVisible()); }
        }
        #endregion

        #region grid attachment and binding
        private DataGridView Grid { get { return _attached; } }

        protected override void OnGridControlChanged()
        {
            if (_attached != null) Detach(_attached);
            _attached = GridControl;
            if (_attached != null)
            {
                Attach(_attached);
                ApplyOptions();
                OnDataSourceChanged();
            }
        }

        private void Attach(GridControl g)
        {
            g.CurrentCellChanged += Grid_CurrentCellChanged;
            g.CellFormatting += Grid_CellFormatting;
            g.CellPainting += Grid_CellPainting;
            g.CellMouseClick += Grid_CellMouseClick;
            g.CellMouseDoubleClick += Grid_CellMouseClick;
            g.CellEndEdit += Grid_CellEndEdit;
            g.ColumnWidthChanged += Grid_ColumnWidthChanged;
            g.SelectionChanged += Grid_SelectionChanged;
            g.DataError += Grid_DataError;
            g.Click += Grid_Click;
            g.DoubleClick += Grid_DoubleClick;
            g.KeyDown += Grid_KeyDown;
            g.KeyUp += Grid_KeyUp;
            g.KeyPress += Grid_KeyPress;
        }

        private void Detach(GridControl g)
        {
            g.CurrentCellChanged -= Grid_CurrentCellChanged;
            g.CellFormatting -= Grid_CellFormatting;
            g.CellPainting -= Grid_CellPainting;
            g.CellMouseClick -= Grid_CellMouseClick;
            g.CellMouseDoubleClick -= Grid_CellMouseClick;
            g.CellEndEdit -= Grid_CellEndEdit;
            g.ColumnWidthChanged -= Grid_ColumnWidthChanged;
            g.SelectionChanged -= Grid_SelectionChanged;
            g.DataError -= Grid_DataError;
            g.Click -= Grid_Click;
            g.DoubleClick -= Grid_DoubleClick;
            g.KeyDown -= Grid_KeyDown;
            g.KeyUp -= Grid_KeyUp;
            g.KeyPress -= Grid_KeyPress;
        }

        internal override void OnDataSourceChanged()
        {
            _populated = false;
            Bind();
        }

        /// <summary>Rows of any supported data source as an IList (DataTable gives its DefaultView).</summary>
        private static IList ResolveList(object source)
        {
            if (source == null) return null;
            BindingSource bs = source as BindingSource;
            if (bs != null) return bs.List;
            IListSource ls = source as IListSource;
            if (ls != null) return ls.GetList();
            IList list = source as IList;
            if (list != null) return list;
            IEnumerable en = source as IEnumerable;
            if (en != null) return en.Cast<object>().ToList();
            return null;
        }

        private PropertyDescriptorCollection ItemProperties()
        {
            if (_sourceList == null) return PropertyDescriptorCollection.Empty;
            try { return ListBindingHelper.GetListItemProperties(_sourceList); }
            catch (Exception) { return PropertyDescriptorCollection.Empty; }
        }

        private void Bind()
        {
            GridControl g = _attached;
            if (g == null) return;
            object source = g.DataSource;
            _sourceList = ResolveList(source);
            _sourceIndex = null;

            PropertyDescriptorCollection props = ItemProperties();
            if (!_populated && _columns.Count == 0 && props.Count > 0) PopulateColumns(props);
            _populated = true;
            foreach (GridColumn c in _columns)
            {
                PropertyDescriptor pd = props.Find(c.FieldName, true);
                c.DataType = pd == null ? null : (Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType);
            }

            int focused = FocusedRowHandle;
            g.BindRows(null);
            RebuildColumns();
            g.BindRows(FilteredRows(source));
            if (focused >= 0 && focused < g.Rows.Count) FocusedRowHandle = focused;
            RaiseFocusedRowChangedIfNeeded();
        }

        /// <summary>Fills Columns from the item properties (what a view without columns shows).</summary>
        public void PopulateColumns()
        {
            _columns.Clear();
            PopulateColumns(ItemProperties());
            RebuildColumns();
        }

        private void PopulateColumns(PropertyDescriptorCollection props)
        {
            BeginUpdateColumns();
            try
            {
                int i = 0;
                foreach (PropertyDescriptor pd in props)
                {
                    if (!pd.IsBrowsable) continue;
                    Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    if (typeof(IList).IsAssignableFrom(t) && t != typeof(string)) continue;
                    GridColumn c = new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName == pd.Name ? "" : pd.DisplayName, Name = "col" + pd.Name };
                    c.DataType = t;
                    if (t == typeof(DateTime)) c.DisplayFormat.FormatType = FormatType.DateTime;
                    else if (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long))
                        c.DisplayFormat.FormatType = FormatType.Numeric;
                    c.SetVisibleIndexRaw(i++);
                    _columns.Add(c);
                }
            }
            finally { EndUpdateColumns(); }
        }

        /// <summary>What the DataGridView binds to: the source itself, or a filtered copy when ActiveFilter is set.</summary>
        private object FilteredRows(object source)
        {
            string filter = _activeFilter.NonColumnFilter;
            if (source == null) return null;
            DataView dv = (source as DataTable)?.DefaultView ?? source as DataView;
            if (string.IsNullOrWhiteSpace(filter)) return source is DataTable ? (object)((DataTable)source).DefaultView : source;
            try
            {
                if (dv != null)
                {
                    string baseFilter = dv.RowFilter;
                    string combined = string.IsNullOrEmpty(baseFilter) ? filter : "(" + baseFilter + ") AND (" + filter + ")";
                    return new DataView(dv.Table, combined, dv.Sort, dv.RowStateFilter);
                }
                return FilterList(_sourceList, filter);
            }
            catch (Exception)
            {
                return source; // an expression the stand-in cannot evaluate shows all rows
            }
        }

        private IList FilterList(IList list, string filter)
        {
            PropertyDescriptorCollection props = ItemProperties();
            DataTable table = new DataTable();
            List<PropertyDescriptor> used = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pd in props)
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                bool simple = t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(TimeSpan);
                if (table.Columns.Contains(pd.Name)) continue;
                table.Columns.Add(pd.Name, simple ? t : typeof(string));
                used.Add(pd);
            }
            table.Columns.Add("__index", typeof(int));
            for (int i = 0; i < list.Count; i++)
            {
                object item = list[i];
                DataRow r = table.NewRow();
                foreach (PropertyDescriptor pd in used)
                {
                    object v = pd.GetValue(item);
                    if (v == null) continue;
                    r[pd.Name] = table.Columns[pd.Name].DataType == typeof(string) ? (object)v.ToString() : v;
                }
                r["__index"] = i;
                table.Rows.Add(r);
            }
            Type itemType = ListBindingHelper.GetListItemType(list) ?? typeof(object);
            IList result = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (DataRow r in table.Select(filter)) result.Add(list[(int)r["__index"]]);
            return result;
        }

        /// <summary>Re-reads the rows from the data source (keeps the focused row where possible).</summary>
        public void RefreshData()
        {
            GridControl g = _attached;
            if (g == null) return;
            int focused = FocusedRowHandle;
            _sourceList = ResolveList(g.DataSource);
            _sourceIndex = null;
            g.BindRows(FilteredRows(g.DataSource));
            if (focused >= 0 && g.Rows.Count > 0) FocusedRowHandle = Math.Min(focused, g.Rows.Count - 1);
            g.Invalidate();
            RaiseFocusedRowChangedIfNeeded();
        }

        public void RefreshRow(int rowHandle) { InvalidateRow(rowHandle); }
        public void LayoutChanged() { if (Grid != null) Grid.Invalidate(); }
        /// <summary>
        /// BeginUpdate does nothing here, unlike DevExpress, where it suspends repainting until
        /// EndUpdate. This stub's EndUpdate instead re-reads the data source through RefreshData,
        /// which can move focus and raise FocusedRowChanged.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { RefreshData(); }
        /// <summary>
        /// BeginDataUpdate does nothing here, unlike DevExpress, where it defers data processing
        /// such as sorting and filtering until EndDataUpdate. Here EndDataUpdate simply re-reads
        /// the rows through RefreshData.
        /// </summary>
        public void BeginDataUpdate() { }
        public void EndDataUpdate() { RefreshData(); }
        #endregion

        #region columns
        private DataGridViewColumn DgvColumn(GridColumn c)
        {
            DataGridViewColumn d;
            return _dgvColumns.TryGetValue(c, out d) ? d : null;
        }

        private GridColumn ColumnAt(int dgvColumnIndex)
        {
            if (Grid == null || dgvColumnIndex < 0 || dgvColumnIndex >= Grid.Columns.Count) return null;
            return Grid.Columns[dgvColumnIndex].Tag as GridColumn;
        }

        private bool IsBoundField(GridColumn c)
        {
            return c.UnboundType == UnboundColumnType.Bound && !string.IsNullOrEmpty(c.FieldName);
        }

        private DataGridViewColumn CreateDgvColumn(GridColumn c)
        {
            DataGridViewColumn d = c.ColumnType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            d.Tag = c;
            d.Name = !string.IsNullOrEmpty(c.Name) ? c.Name : c.FieldName;
            _dgvColumns[c] = d;
            ApplyColumn(c, d);
            return d;
        }

        private void ApplyColumn(GridColumn c, DataGridViewColumn d)
        {
            d.HeaderText = c.GetTextCaption();
            d.DataPropertyName = IsBoundField(c) ? c.FieldName : "";
            if (c.Width > 0) d.Width = Math.Max(d.MinimumWidth, c.Width);
            d.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
            d.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False || !_optionsCustomization.AllowSort || !IsBoundField(c)
                ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            d.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
        }

        private void RebuildColumns()
        {
            DataGridView g = Grid;
            if (g == null || _columnUpdates > 0) return;
            g.Columns.Clear();
            _dgvColumns.Clear();
            // Added in display order: Mono's DataGridView misplaces columns whose DisplayIndex is moved far.
            foreach (GridColumn c in OrderedVisible().Concat(_columns.Cast<GridColumn>().Where(c => !c.Visible))) g.Columns.Add(CreateDgvColumn(c));
            ApplyOrder();
        }

        /// <summary>Visible columns in display order: fixed-left first, then the others, then fixed-right.</summary>
        private List<GridColumn> OrderedVisible()
        {
            return _columns.Cast<GridColumn>().Where(c => c.Visible)
                .OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.None ? 1 : 2)
                .ThenBy(c => c.VisibleIndex).ThenBy(c => _columns.IndexOf(c)).ToList();
        }

        private void ApplyOrder()
        {
            DataGridView g = Grid;
            if (g == null || _columnUpdates > 0) return;
            List<GridColumn> order = OrderedVisible();
            foreach (DataGridViewColumn d in g.Columns) d.Frozen = false;
            int i = 0;
            GridColumn lastFixed = null;
            foreach (GridColumn c in order)
            {
                DataGridViewColumn d = DgvColumn(c);
                if (d == null) continue;
                d.Visible = true;
                d.DisplayIndex = i++;
                if (c.Fixed == FixedStyle.Left) lastFixed = c;
            }
            foreach (GridColumn c in _columns)
            {
                if (c.Visible) continue;
                DataGridViewColumn d = DgvColumn(c);
                if (d == null) continue;
                d.Visible = false;
                d.DisplayIndex = i++;
            }
            if (lastFixed != null) DgvColumn(lastFixed).Frozen = true;
        }

        /// <summary>Renumbers the visible columns 0..n-1 (keeping their order).</summary>
        private void Normalize()
        {
            int i = 0;
            foreach (GridColumn c in _columns.Cast<GridColumn>().Where(c => c.Visible)
                         .OrderBy(c => c.VisibleIndex).ThenBy(c => _columns.IndexOf(c)).ToList())
                c.SetVisibleIndexRaw(i++);
        }

        internal void MoveColumn(GridColumn column, int newIndex)
        {
            List<GridColumn> vis = _columns.Cast<GridColumn>().Where(c => c.Visible && c != column)
                .OrderBy(c => c.VisibleIndex).ThenBy(c => _columns.IndexOf(c)).ToList();
            if (newIndex >= 0) vis.Insert(Math.Min(newIndex, vis.Count), column);
            else column.SetVisibleIndexRaw(-1);
            for (int i = 0; i < vis.Count; i++) vis[i].SetVisibleIndexRaw(i);
            ApplyOrder();
        }

        internal void BeginUpdateColumns() { _columnUpdates++; }

        internal void EndUpdateColumns()
        {
            if (--_columnUpdates > 0) return;
            Normalize();
            RebuildColumns();
        }

        internal void OnColumnAdded(GridColumn c)
        {
            c.View = this;
            if (_columnUpdates > 0) return;
            int wanted = c.VisibleIndex;
            if (Grid != null) Grid.Columns.Add(CreateDgvColumn(c));
            if (wanted >= 0) MoveColumn(c, wanted); else ApplyOrder();
        }

        internal void OnColumnRemoved(GridColumn c)
        {
            c.View = null;
            DataGridViewColumn d = DgvColumn(c);
            _dgvColumns.Remove(c);
            if (d != null && Grid != null && Grid.Columns.Contains(d)) Grid.Columns.Remove(d);
            Normalize();
            ApplyOrder();
        }

        internal void OnColumnsCleared()
        {
            _dgvColumns.Clear();
            if (Grid != null) Grid.Columns.Clear();
        }

        internal void OnColumnChanged(GridColumn c, bool layout)
        {
            DataGridViewColumn d = DgvColumn(c);
            if (d != null) ApplyColumn(c, d);
            if (layout) ApplyOrder();
        }

        private void ApplyOptions()
        {
            DataGridView g = Grid;
            if (g == null) return;
            g.ReadOnly = !_optionsBehavior.Editable || _optionsBehavior.ReadOnly;
            g.MultiSelect = _optionsSelection.MultiSelect;
            g.SelectionMode = _optionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.AutoSizeColumnsMode = _optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AutoSizeRowsMode = _optionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.AllowUserToOrderColumns = _optionsCustomization.AllowColumnMoving;
            g.AllowUserToResizeColumns = _optionsCustomization.AllowColumnResizing;
            g.RowHeadersVisible = _optionsView.ShowIndicator;
            g.ColumnHeadersVisible = _optionsView.ShowColumnHeaders;
            g.ShowCellToolTips = _optionsHint.ShowCellHints;
            foreach (GridColumn c in _columns)
            {
                DataGridViewColumn d = DgvColumn(c);
                if (d != null) ApplyColumn(c, d);
            }
        }

        /// <summary>Sizes the columns to their contents.</summary>
        public void BestFitColumns()
        {
            if (Grid != null && Grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill)
                Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }
        #endregion

        #region rows and values
        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        /// <summary>
        /// IsGroupRow is always false and the expand and collapse calls do nothing, because this
        /// stub never groups rows. In DevExpress a grouped view has group rows with negative
        /// handles, and these methods act on them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        /// <summary>The row object (a model, or a DataRowView for tables) behind a row handle.</summary>
        public object GetRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return null;
            try { return Grid.Rows[rowHandle].DataBoundItem; }
            catch (Exception) { return null; }
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView drv = GetRow(rowHandle) as DataRowView;
            return drv == null ? null : drv.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        private static object RowKey(object item)
        {
            DataRowView drv = item as DataRowView;
            return drv != null ? drv.Row : item;
        }

        /// <summary>Index in the data source of the row shown at rowHandle (they differ once sorted or filtered).</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (item == null || _sourceList == null) return -1;
            if (rowHandle < _sourceList.Count && ReferenceEquals(RowKey(_sourceList[rowHandle]), RowKey(item))) return rowHandle;
            if (_sourceIndex == null)
            {
                _sourceIndex = new Dictionary<object, int>();
                for (int i = 0; i < _sourceList.Count; i++)
                {
                    object key = RowKey(_sourceList[i]);
                    if (key != null && !_sourceIndex.ContainsKey(key)) _sourceIndex[key] = i;
                }
            }
            int index;
            return _sourceIndex.TryGetValue(RowKey(item), out index) ? index : -1;
        }

        public int ViewRowHandleToDataSourceIndex(int rowHandle) { return GetDataSourceRowIndex(rowHandle); }

        public int GetRowHandle(int dataSourceIndex)
        {
            for (int h = 0; h < RowCount; h++) if (GetDataSourceRowIndex(h) == dataSourceIndex) return h;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = _columns[fieldName];
            if (c != null && c.UnboundType != UnboundColumnType.Bound) return GetUnboundValue(rowHandle, c);
            return GetFieldValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (column.UnboundType != UnboundColumnType.Bound) return GetUnboundValue(rowHandle, column);
            return GetFieldValue(GetRow(rowHandle), column.FieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn c = _columns[fieldName];
            object v = GetRowCellValue(rowHandle, fieldName);
            return c != null ? c.DisplayFormat.Format(v) : Convert.ToString(v);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : column.DisplayFormat.Format(GetRowCellValue(rowHandle, column));
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }

        private static object GetFieldValue(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            DataRowView drv = item as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(item);
        }

        private object GetUnboundValue(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle)) return null;
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle, GetDataSourceRowIndex(rowHandle), GetRow(rowHandle), null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = _columns[fieldName];
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            SetFieldValue(GetRow(rowHandle), fieldName, value);
            InvalidateRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            if (column.UnboundType != UnboundColumnType.Bound)
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, GetDataSourceRowIndex(rowHandle), GetRow(rowHandle), value, false));
            else
                SetFieldValue(GetRow(rowHandle), column.FieldName, value);
            InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        private static void SetFieldValue(object item, string fieldName, object value)
        {
            if (item == null) return;
            DataRowView drv = item as DataRowView;
            if (drv != null) { drv[fieldName] = value ?? DBNull.Value; drv.EndEdit(); return; }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            if (pd == null || pd.IsReadOnly) return;
            Type type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (value != null && !type.IsInstanceOfType(value) && value is IConvertible)
                value = Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture);
            pd.SetValue(item, value);
        }

        public void InvalidateRow(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle)) Grid.InvalidateRow(rowHandle);
        }

        public void InvalidateRows() { if (Grid != null) Grid.Invalidate(); }
        #endregion

        #region focus and navigation
        public int FocusedRowHandle
        {
            get
            {
                DataGridView g = Grid;
                if (g == null || g.Rows.Count == 0) return GridControl.InvalidRowHandle;
                return g.CurrentCell != null ? g.CurrentCell.RowIndex : 0;
            }
            set
            {
                DataGridView g = Grid;
                if (g == null) return;
                if (!IsValidRowHandle(value)) return;
                GridColumn col = FocusedColumn;
                DataGridViewColumn d = col != null ? DgvColumn(col) : null;
                if (d == null || !d.Visible)
                {
                    d = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault(); // Mono's GetFirstColumn finds none before the grid is shown
                }
                if (d == null) return;
                try
                {
                    g.CurrentCell = g.Rows[value].Cells[d.Index];
                    if (g.SelectionMode == DataGridViewSelectionMode.FullRowSelect && !g.MultiSelect) g.Rows[value].Selected = true;
                }
                catch (Exception) { }
                RaiseFocusedRowChangedIfNeeded();
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                DataGridView g = Grid;
                if (g == null || g.CurrentCell == null) return OrderedVisible().FirstOrDefault();
                return ColumnAt(g.CurrentCell.ColumnIndex);
            }
            set
            {
                DataGridView g = Grid;
                DataGridViewColumn d = value == null ? null : DgvColumn(value);
                if (g == null || d == null || !d.Visible || g.Rows.Count == 0) return;
                int row = g.CurrentCell != null ? g.CurrentCell.RowIndex : 0;
                try { g.CurrentCell = g.Rows[row].Cells[d.Index]; } catch (Exception) { }
            }
        }

        public void MoveBy(int delta)
        {
            if (RowCount == 0) return;
            int h = FocusedRowHandle < 0 ? 0 : FocusedRowHandle;
            FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, h + delta));
        }

        public void MoveNext() { MoveBy(1); }
        public void MovePrev() { MoveBy(-1); }
        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }

        public bool Focus() { return Grid != null && Grid.Focus(); }

        public void ShowEditor() { if (Grid != null && Grid.CurrentCell != null) Grid.BeginEdit(true); }
        public void HideEditor() { if (Grid != null) Grid.CancelEdit(); }
        public void CloseEditor() { if (Grid != null) Grid.EndEdit(); }
        public bool PostEditor() { return Grid == null || Grid.EndEdit(); }
        public bool UpdateCurrentRow() { return PostEditor(); }

        private void RaiseFocusedRowChangedIfNeeded()
        {
            int now = FocusedRowHandle;
            if (now == _prevFocused) return;
            int prev = _prevFocused;
            _prevFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }
        #endregion

        #region selection
        public int[] GetSelectedRows()
        {
            DataGridView g = Grid;
            if (g == null) return new int[0];
            SortedSet<int> rows = new SortedSet<int>();
            foreach (DataGridViewRow r in g.SelectedRows) rows.Add(r.Index);
            foreach (DataGridViewCell c in g.SelectedCells) rows.Add(c.RowIndex);
            if (rows.Count == 0 && IsValidRowHandle(FocusedRowHandle)) rows.Add(FocusedRowHandle);
            return rows.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public GridCell[] GetSelectedCells()
        {
            DataGridView g = Grid;
            if (g == null) return new GridCell[0];
            return g.SelectedCells.Cast<DataGridViewCell>()
                .Where(c => c.RowIndex >= 0 && ColumnAt(c.ColumnIndex) != null)
                .OrderBy(c => c.RowIndex).ThenBy(c => g.Columns[c.ColumnIndex].DisplayIndex)
                .Select(c => new GridCell(c.RowIndex, ColumnAt(c.ColumnIndex))).ToArray();
        }

        public void SelectCell(GridCell cell) { if (cell != null) SelectCell(cell.RowHandle, cell.Column); }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            DataGridViewColumn d = column == null ? null : DgvColumn(column);
            if (d != null && IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Cells[d.Index].Selected = true;
        }

        public void UnselectCell(int rowHandle, GridColumn column)
        {
            DataGridViewColumn d = column == null ? null : DgvColumn(column);
            if (d != null && IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Cells[d.Index].Selected = false;
        }

        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = false; }
        public void ClearSelection() { if (Grid != null) Grid.ClearSelection(); }
        public void SelectAll() { if (Grid != null) Grid.SelectAll(); }

        public bool IsRowSelected(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return false;
            DataGridViewRow r = Grid.Rows[rowHandle];
            if (r.Selected) return true;
            foreach (DataGridViewCell c in r.Cells) if (c.Selected) return true;
            return false;
        }

        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            DataGridViewColumn d = column == null ? null : DgvColumn(column);
            return d != null && IsValidRowHandle(rowHandle) && Grid.Rows[rowHandle].Cells[d.Index].Selected;
        }

        /// <summary>Copies the selected cells as tab-separated text: a line of their columns' captions, then a line a row.</summary>
        public void CopyToClipboard()
        {
            GridCell[] cells = GetSelectedCells();
            if (cells.Length == 0) return;
            List<GridColumn> columns = cells.Select(c => c.Column).Distinct().OrderBy(c => c.VisibleIndex).ToList();
            StringBuilder text = new StringBuilder(string.Join("\t", columns.Select(c => c.GetTextCaption())));
            foreach (int row in cells.Select(c => c.RowHandle).Distinct())
                text.Append("\r\n").Append(string.Join("\t", columns.Select(c => cells.Any(x => x.RowHandle == row && x.Column == c) ? GetRowCellDisplayText(row, c) : "")));
            Clipboard.SetDataObject(text.Append("\r\n").ToString(), true);
        }
        #endregion

        #region DataGridView event handlers
        private void Grid_CurrentCellChanged(object sender, EventArgs e) { RaiseFocusedRowChangedIfNeeded(); }
        private void Grid_SelectionChanged(object sender, EventArgs e) { SelectionChanged?.Invoke(this, e); }
        private void Grid_Click(object sender, EventArgs e) { Click?.Invoke(this, e); }
        private void Grid_DoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(this, e); }
        private void Grid_KeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        private void Grid_KeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        private void Grid_KeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }

        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn c = e.Column.Tag as GridColumn;
            if (c != null && _optionsView.ColumnAutoWidth == false) c.Width = e.Column.Width;
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || RowCellClick == null) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            RowCellClick(this, new RowCellClickEventArgs(e, e.RowIndex, c, c == null ? null : GetRowCellValue(e.RowIndex, c)));
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0) return;
            object value = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (c.UnboundType != UnboundColumnType.Bound)
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(c, e.RowIndex, GetDataSourceRowIndex(e.RowIndex), GetRow(e.RowIndex), value, false));
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, value));
        }

        private static DataGridViewContentAlignment Align(HorzAlignment h)
        {
            switch (h)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                default: return DataGridViewContentAlignment.NotSet;
            }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0) return;
            if (c.UnboundType != UnboundColumnType.Bound) e.Value = GetUnboundValue(e.RowIndex, c);
            DataGridViewContentAlignment a = Align(c.AppearanceCell.TextOptions.HAlignment);
            if (a != DataGridViewContentAlignment.NotSet) e.CellStyle.Alignment = a;
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            if (!string.IsNullOrEmpty(c.DisplayFormat.FormatString) || c.DisplayFormat.FormatType == FormatType.DateTime)
            {
                e.Value = c.DisplayFormat.Format(e.Value);
                e.FormattingApplied = true;
            }
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            Rectangle bounds = new Rectangle(e.CellBounds.X, e.CellBounds.Y, Math.Max(0, e.CellBounds.Width - 1), Math.Max(0, e.CellBounds.Height - 1));
            if (e.RowIndex < 0)
            {
                DataGridViewContentAlignment a = Align(c.AppearanceHeader.TextOptions.HAlignment);
                if (a != DataGridViewContentAlignment.NotSet) e.CellStyle.Alignment = a;
                if (CustomDrawColumnHeader == null) return;
                ColumnHeaderCustomDrawEventArgs h = new ColumnHeaderCustomDrawEventArgs(e.Graphics, bounds, c);
                CustomDrawColumnHeader(this, h);
                e.Handled = h.Handled;
                return;
            }
            if (CustomDrawCell == null) return;
            AppearanceObject appearance = new AppearanceObject
            {
                Font = e.CellStyle.Font ?? Grid.Font,
                ForeColor = e.CellStyle.ForeColor,
                BackColor = e.CellStyle.BackColor
            };
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.Graphics, bounds, e.RowIndex, c, e.Value,
                Convert.ToString(e.FormattedValue), appearance);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            CustomDrawCell(this, args);
            e.Handled = args.Handled;
        }
        #endregion

        #region layout files and dialogs
        /// <summary>Writes the columns' visibility, order and width to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // This stub writes a GridLayout document of its own, with one Column element per
            // column that holds only the attributes set below. DevExpress instead serialises the
            // whole view layout in its own format.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            doc.AppendChild(root);
            foreach (GridColumn c in _columns)
            {
                XmlElement el = doc.CreateElement("Column");
                el.SetAttribute("Name", c.Name);
                el.SetAttribute("FieldName", c.FieldName);
                el.SetAttribute("VisibleIndex", c.VisibleIndex.ToString());
                el.SetAttribute("Width", c.Width.ToString());
                el.SetAttribute("Caption", c.Caption);
                el.SetAttribute("FormatString", c.DisplayFormat.FormatString);
                el.SetAttribute("FormatType", c.DisplayFormat.FormatType.ToString());
                root.AppendChild(el);
            }
            doc.Save(xmlFile);
        }

        /// <summary>Applies a file written by SaveLayoutToXml (columns matched by Name, then FieldName).</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            BeginUpdateColumns();
            try
            {
                foreach (XmlElement el in doc.DocumentElement.GetElementsByTagName("Column"))
                {
                    GridColumn c = _columns.Cast<GridColumn>().FirstOrDefault(x => x.Name != "" && x.Name == el.GetAttribute("Name"))
                                   ?? _columns[el.GetAttribute("FieldName")];
                    if (c == null) continue;
                    int v;
                    if (int.TryParse(el.GetAttribute("VisibleIndex"), out v)) c.SetVisibleIndexRaw(v);
                    if (int.TryParse(el.GetAttribute("Width"), out v) && v > 0) c.Width = v;
                    if (el.HasAttribute("Caption")) c.Caption = el.GetAttribute("Caption");
                    if (el.HasAttribute("FormatString")) c.DisplayFormat.FormatString = el.GetAttribute("FormatString");
                    FormatType ft;
                    if (Enum.TryParse(el.GetAttribute("FormatType"), out ft)) c.DisplayFormat.FormatType = ft;
                }
            }
            finally { EndUpdateColumns(); }
        }

        /// <summary>
        /// In this stub options is ignored, and all column settings are always restored. DevExpress
        /// reads the OptionsLayoutBase to choose which parts of the layout to restore.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options) { RestoreLayoutFromXml(xmlFile); }

        /// <summary>A small window listing the columns; checking one shows it.</summary>
        public void ColumnsCustomization()
        {
            // DevExpress opens its Customization Form, from which hidden columns are dragged back
            // onto the header panel. This stub shows a modeless list with a check box for each
            // column instead; checking or clearing one sets that column's Visible at once.
            Form f = new Form { Text = "Columns", Size = new Size(260, 360), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow };
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            List<GridColumn> cols = _columns.Cast<GridColumn>().ToList();
            foreach (GridColumn c in cols) list.Items.Add(c.GetTextCaption(), c.Visible);
            list.ItemCheck += (s, e) => cols[e.Index].Visible = e.NewValue == CheckState.Checked;
            f.Controls.Add(list);
            f.Show(Grid != null ? Grid.FindForm() : null);
        }

        /// <summary>Asks for a filter expression (e.g. [Field] = 'value') and applies it.</summary>
        public void ShowFilterEditor(GridColumn defaultColumn)
        {
            // DevExpress shows its Filter Editor dialog for building a criteria tree. This stub
            // shows a single text box, prefilled with the current filter or with a template for
            // defaultColumn, and applies the typed text as ActiveFilterString only when OK is
            // pressed.
            using (Form f = new Form { Text = "Filter", Size = new Size(420, 130), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                TextBox box = new TextBox { Dock = DockStyle.Top, Text = string.IsNullOrEmpty(ActiveFilterString) && defaultColumn != null ? "[" + defaultColumn.FieldName + "] = ''" : ActiveFilterString };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(box);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (f.ShowDialog(Grid != null ? Grid.FindForm() : null) == DialogResult.OK) ActiveFilterString = box.Text;
            }
        }
        #endregion
    }
}
