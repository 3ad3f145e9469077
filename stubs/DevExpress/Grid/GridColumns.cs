// Stand-in for DevExpress XtraGrid.Columns: GridColumn (a column of a GridView, shown as a DataGridView column) and its collection.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal event EventHandler Changed;
        private bool _allowEdit = true, _readOnly;
        private DefaultBoolean _allowSort = DefaultBoolean.Default;

        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultBoolean AllowSort { get { return _allowSort; } set { _allowSort = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn
    {
        private readonly FormatInfo _displayFormat = new FormatInfo();
        private readonly AppearanceObjectEx _appearanceCell = new AppearanceObjectEx();
        private readonly AppearanceObjectEx _appearanceHeader = new AppearanceObjectEx();
        private readonly OptionsColumn _optionsColumn = new OptionsColumn();
        private readonly GridColumnSummaryItem _summaryItem = new GridColumnSummaryItem();
        private string _caption = "", _fieldName = "", _name = "";
        private int _visibleIndex = -1, _width = 75;
        private FixedStyle _fixed;
        private UnboundColumnType _unboundType;
        internal GridView View;
        internal Type DataType;

        public GridColumn()
        {
            _displayFormat.Changed += (s, e) => Changed(false);
            _optionsColumn.Changed += (s, e) => Changed(false);
        }

        private void Changed(bool layout) { if (View != null) View.OnColumnChanged(this, layout); }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; Changed(false); } }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; Changed(true); } }
        public string Name { get { return _name; } set { _name = value ?? ""; } }
        public int Width { get { return _width; } set { _width = value; Changed(false); } }
        public object Tag { get; set; }
        public FormatInfo DisplayFormat { get { return _displayFormat; } }
        public AppearanceObjectEx AppearanceCell { get { return _appearanceCell; } }
        public AppearanceObjectEx AppearanceHeader { get { return _appearanceHeader; } }
        public OptionsColumn OptionsColumn { get { return _optionsColumn; } }
        public GridColumnSummaryItem SummaryItem { get { return _summaryItem; } }

        public FixedStyle Fixed { get { return _fixed; } set { _fixed = value; Changed(true); } }

        public UnboundColumnType UnboundType { get { return _unboundType; } set { _unboundType = value; Changed(true); } }

        /// <summary>Index in the view's Columns collection.</summary>
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        /// <summary>Position among the visible columns; -1 when hidden.</summary>
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                if (View != null) View.MoveColumn(this, value);
                else _visibleIndex = value;
            }
        }

        internal void SetVisibleIndexRaw(int value) { _visibleIndex = value; }

        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (View != null) View.MoveColumn(this, value ? int.MaxValue : -1);
                else _visibleIndex = value ? 0 : -1;
            }
        }

        /// <summary>Type of the column's values (object when it is not known yet).</summary>
        public Type ColumnType
        {
            get
            {
                if (DataType != null) return DataType;
                switch (_unboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    default: return typeof(object);
                }
            }
        }

        public string GetTextCaption()
        {
            return !string.IsNullOrEmpty(_caption) ? _caption : SplitName(_fieldName);
        }

        internal static string SplitName(string name)
        {
            if (string.IsNullOrEmpty(name)) return "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && char.IsLower(name[i - 1])) sb.Append(' ');
                sb.Append(name[i]);
            }
            return sb.ToString();
        }

        public override string ToString() { return GetTextCaption(); }
    }

    public class GridColumnCollection : CollectionBase
    {
        private readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>Column by FieldName (or, failing that, by Name); null when there is none or the name is empty.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                if (string.IsNullOrEmpty(fieldName)) return null;
                foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (GridColumn c in List) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public GridColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }

        public GridColumn Add()
        {
            GridColumn c = new GridColumn();
            List.Add(c);
            return c;
        }

        public int Add(GridColumn column) { return List.Add(column); }

        public GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn { FieldName = fieldName };
            List.Add(c);
            return c;
        }

        public void AddRange(GridColumn[] columns)
        {
            _view.BeginUpdateColumns();
            try { foreach (GridColumn c in columns) List.Add(c); }
            finally { _view.EndUpdateColumns(); }
        }

        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }

        protected override void OnInsertComplete(int index, object value) { _view.OnColumnAdded((GridColumn)value); }
        protected override void OnRemoveComplete(int index, object value) { _view.OnColumnRemoved((GridColumn)value); }
        protected override void OnClear() { _view.BeginUpdateColumns(); }
        protected override void OnClearComplete() { _view.OnColumnsCleared(); _view.EndUpdateColumns(); }
    }

    public class GridColumnReadOnlyCollection : IEnumerable
    {
        private readonly List<GridColumn> _columns;
        internal GridColumnReadOnlyCollection(List<GridColumn> columns) { _columns = columns; }
        public int Count { get { return _columns.Count; } }
        public GridColumn this[int index] { get { return _columns[index]; } }
        public IEnumerator GetEnumerator() { return _columns.GetEnumerator(); }
    }
}
