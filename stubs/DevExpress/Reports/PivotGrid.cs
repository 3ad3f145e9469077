// Stand-in for DevExpress XtraPivotGrid: PivotGridControl is a read-only DataGridView showing the data grouped by its row and column fields with the sums of its data fields; formats, options and format conditions are kept as properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid.Localization { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraPivotGrid.XtraPivotGridService { internal static class NamespacePlaceholder { } }

namespace DevExpress.XtraPivotGrid
{
    /// <summary>Where a field shows: its values head the rows or the columns, or it is summed in the cells.</summary>
    internal enum PivotArea { RowArea, ColumnArea, DataArea }

    /// <summary>One data field (a column of the data source) with its formats; the format is applied to the field's column.</summary>
    public class PivotGridField
    {
        private readonly FormatInfo _cellFormat = new FormatInfo();
        private readonly FormatInfo _valueFormat = new FormatInfo();
        internal event EventHandler Changed;

        /// <summary>
        /// Internal here, so only this assembly can make fields; DevExpress's PivotGridField has
        /// public constructors, and there Area and Visible are public properties rather than the
        /// internal members below.
        /// </summary>
        internal PivotGridField(string fieldName, Type dataType)
        {
            FieldName = fieldName ?? "";
            DataType = dataType ?? typeof(object);
            _cellFormat.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            _valueFormat.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public string FieldName { get; set; }
        public Type DataType { get; private set; }
        public FormatInfo CellFormat { get { return _cellFormat; } }
        public FormatInfo ValueFormat { get { return _valueFormat; } }

        internal bool Visible = true;
        /// <summary>
        /// The PivotArea used here has no filter area, which DevExpress offers besides the row,
        /// column and data areas.
        /// </summary>
        internal PivotArea Area;

        /// <summary>The .NET format string the field's column shows its values with: CellFormat first, then ValueFormat.</summary>
        internal string ColumnFormat
        {
            get { return _cellFormat.FormatString.Length > 0 ? _cellFormat.FormatString : _valueFormat.FormatString; }
        }

        public override string ToString() { return FieldName; }
    }

    public class PivotGridFieldCollection : CollectionBase
    {
        public PivotGridField this[int index] { get { return (PivotGridField)List[index]; } }
        internal int Add(PivotGridField field) { return List.Add(field); }

        internal PivotGridField Find(string fieldName)
        {
            foreach (PivotGridField f in List) if (f.FieldName == fieldName) return f;
            return null;
        }
    }

    /// <summary>A conditional-style rule; kept as data (the stand-in does not restyle cells).</summary>
    public class PivotGridStyleFormatCondition
    {
        public PivotGridStyleFormatCondition() { Expression = ""; }
        public string Expression { get; set; }
    }

    public class PivotGridFormatConditionCollection : CollectionBase
    {
        public PivotGridStyleFormatCondition this[int index] { get { return (PivotGridStyleFormatCondition)List[index]; } }
        public int Add(PivotGridStyleFormatCondition condition) { return List.Add(condition); }
    }

    /// <summary>
    /// Nothing in this stub reads these options; in DevExpress they shape the data that a chart
    /// bound to the pivot grid receives.
    /// </summary>
    public class PivotGridOptionsChartDataSource
    {
        public bool SelectionOnly { get; set; }
        public bool ChartDataVertical { get; set; }
        public bool ShowColumnCustomTotals { get; set; }
        public bool ShowColumnGrandTotals { get; set; }
        public bool ShowColumnTotals { get; set; }
        public bool ShowRowCustomTotals { get; set; }
        public bool ShowRowGrandTotals { get; set; }
        public bool ShowRowTotals { get; set; }
    }

    public class PivotGridOptionsLayout : OptionsLayoutBase
    {
        private readonly OptionsColumnLayout _columns = new OptionsColumnLayout();
        public OptionsColumnLayout Columns { get { return _columns; } }
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public class PivotGridOptionsView
    {
        /// <summary>
        /// These flags are only stored here, so turning one off hides nothing; in DevExpress they
        /// show or hide the matching header areas.
        /// </summary>
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
    }

    /// <summary>Row filter over a DataTable/DataView source, in DataView.RowFilter syntax (e.g. [Field] = 'x').</summary>
    public class Prefilter
    {
        private readonly PivotGridControl _owner;
        internal Prefilter(PivotGridControl owner) { _owner = owner; }

        /// <summary>Opens a small window to edit the filter; OK applies it, an empty text removes it.</summary>
        public void ChangePrefilterVisible()
        {
            DataView view = _owner.FilterView;
            if (view == null)
            {
                MessageBox.Show("Bộ lọc chỉ dùng được với dữ liệu dạng bảng.", "Prefilter");
                return;
            }
            using (Form f = new Form { Text = "Prefilter", Size = new Size(420, 120), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedToolWindow })
            {
                TextBox box = new TextBox { Dock = DockStyle.Top, Text = view.RowFilter };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(box);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (f.ShowDialog(_owner.FindForm()) != DialogResult.OK) return;
                try { view.RowFilter = box.Text.Trim(); }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Prefilter", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }
    }

    public interface IMultipleSelection
    {
        /// <summary>Selects the given cells: X = column, Y = row.</summary>
        void SetSelection(Point[] cells);
    }

    /// <summary>The shown cells, addressed as Point(column, row) in the visible column order.</summary>
    public class PivotGridCells : IMultipleSelection
    {
        private readonly PivotGridControl _owner;
        internal PivotGridCells(PivotGridControl owner) { _owner = owner; }

        /// <summary>
        /// Counts every visible column, the row-field columns included, while DevExpress's cell
        /// indexes cover only the data cells.
        /// </summary>
        public int ColumnCount { get { return _owner.VisibleColumnList().Count; } }

        /// <summary>The current cell, or Point(-1, -1) when there is none.</summary>
        public Point FocusedCell
        {
            get
            {
                DataGridViewCell c = _owner.CurrentCell;
                if (c == null) return new Point(-1, -1);
                return new Point(_owner.VisibleColumnList().IndexOf(_owner.Columns[c.ColumnIndex]), c.RowIndex);
            }
        }

        public IMultipleSelection MultiSelection { get { return this; } }

        public PivotCellEventArgs GetCellInfo(int columnIndex, int rowIndex)
        {
            return new PivotCellEventArgs(_owner, columnIndex, rowIndex);
        }

        void IMultipleSelection.SetSelection(Point[] cells)
        {
            _owner.ClearSelection();
            if (cells == null) return;
            List<DataGridViewColumn> cols = _owner.VisibleColumnList();
            foreach (Point p in cells)
                if (p.X >= 0 && p.X < cols.Count && p.Y >= 0 && p.Y < _owner.Rows.Count)
                    _owner[cols[p.X].Index, p.Y].Selected = true;
        }
    }

    /// <summary>A cell of the shown table. RowField is the field of the first visible column (the row's leading value).</summary>
    public class PivotCellEventArgs : EventArgs
    {
        private readonly PivotGridControl _owner;
        private readonly int _rowIndex;

        internal PivotCellEventArgs(PivotGridControl owner, int columnIndex, int rowIndex)
        {
            _owner = owner;
            _rowIndex = rowIndex;
            ColumnIndex = columnIndex;
            List<DataGridViewColumn> cols = owner.VisibleColumnList();
            if (cols.Count > 0) RowField = owner.Fields.Find(cols[0].DataPropertyName) ?? new PivotGridField(cols[0].DataPropertyName, cols[0].ValueType);
        }

        internal int ColumnIndex { get; private set; }

        public PivotGridField RowField { get; private set; }

        /// <summary>The value of the field in this cell's row (null outside the rows or for an unknown field).</summary>
        public object GetFieldValue(PivotGridField field)
        {
            if (field == null || _rowIndex < 0 || _rowIndex >= _owner.Rows.Count) return null;
            object item = _owner.Rows[_rowIndex].DataBoundItem;
            if (item == null) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(field.FieldName, true);
            return pd == null ? null : pd.GetValue(item);
        }
    }

    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);

    /// <summary>
    /// Shows the data source's rows grouped: one row for each set of row-field values, one column for each set of
    /// column-field values and data field, holding the data field's sum. RetrieveFields puts text and date fields in
    /// the rows, small integers (years, months) in the columns and other numbers in the data; with no data field, or
    /// a source other than a table, the rows show as they are. Field formats apply to their columns.
    /// </summary>
    public class PivotGridControl : DataGridView
    {
        private readonly PivotGridFieldCollection _fields = new PivotGridFieldCollection();
        private readonly PivotGridFormatConditionCollection _formatConditions = new PivotGridFormatConditionCollection();
        private readonly PivotGridOptionsChartDataSource _optionsChartDataSource = new PivotGridOptionsChartDataSource();
        private readonly PivotGridOptionsLayout _optionsLayout = new PivotGridOptionsLayout();
        private readonly PivotGridOptionsView _optionsView = new PivotGridOptionsView();
        private readonly PivotGridCells _cells;
        private readonly Prefilter _prefilter;
        private object _dataSource;
        private DataView _view;
        private readonly Dictionary<string, PivotGridField> _columnFields = new Dictionary<string, PivotGridField>();
        private const int MaxColumnGroups = 50;

        public PivotGridControl()
        {
            _cells = new PivotGridCells(this);
            _prefilter = new Prefilter(this);
            // Own binding context: the pivot does not follow the current row of other grids bound to the same table.
            BindingContext = new BindingContext();
            AutoGenerateColumns = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            BackgroundColor = SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            MultiSelect = true;
        }

        public new event PivotCellEventHandler CellClick;
        public new event PivotCellEventHandler CellDoubleClick;

        /// <summary>The rows: a DataTable, DataView, DataSet (first table) or IList.</summary>
        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                ReadSource();
            }
        }

        public PivotGridFieldCollection Fields { get { return _fields; } }
        public PivotGridFormatConditionCollection FormatConditions { get { return _formatConditions; } }
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get { return _optionsChartDataSource; } }
        public PivotGridOptionsLayout OptionsLayout { get { return _optionsLayout; } }
        public PivotGridOptionsView OptionsView { get { return _optionsView; } }
        public PivotGridCells Cells { get { return _cells; } }
        public Prefilter Prefilter { get { return _prefilter; } }

        /// <summary>Makes one field per column (property) of the data source, dropping the old fields.</summary>
        public void RetrieveFields()
        {
            _fields.Clear();
            foreach (PropertyDescriptor pd in SourceProperties())
                AddField(new PivotGridField(pd.Name, pd.PropertyType) { Area = DefaultArea(pd.PropertyType) });
            Pivot();
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshData()
        {
            ReadSource();
        }

        /// <summary>A small window listing the fields; checking one shows its column.</summary>
        public void FieldsCustomization()
        {
            // Only a field's visibility can be changed in this window; the DevExpress
            // customization form also lets fields be dragged between areas.
            Form f = new Form { Text = "Fields", Size = new Size(260, 360), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow };
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            List<PivotGridField> fields = new List<PivotGridField>();
            foreach (PivotGridField field in _fields) { fields.Add(field); list.Items.Add(field.FieldName, field.Visible); }
            list.ItemCheck += (s, e) => { fields[e.Index].Visible = e.NewValue == CheckState.Checked; Pivot(); };
            f.Controls.Add(list);
            f.Show(FindForm());
        }

        /// <summary>Writes the fields (name, visibility, area, formats) to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only the fields are written, in this stub's own XML shape, and OptionsLayout's
            // StoreAllOptions and StoreAppearance are read by nothing; in DevExpress the layout
            // file also holds the options that OptionsLayout asks to store.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("PivotGridLayout");
            doc.AppendChild(root);
            foreach (PivotGridField field in _fields)
            {
                XmlElement el = doc.CreateElement("Field");
                el.SetAttribute("FieldName", field.FieldName);
                el.SetAttribute("Visible", field.Visible ? "true" : "false");
                el.SetAttribute("Area", field.Area.ToString());
                el.SetAttribute("CellFormatType", field.CellFormat.FormatType.ToString());
                el.SetAttribute("CellFormatString", field.CellFormat.FormatString);
                el.SetAttribute("ValueFormatType", field.ValueFormat.FormatType.ToString());
                el.SetAttribute("ValueFormatString", field.ValueFormat.FormatString);
                root.AppendChild(el);
            }
            doc.Save(xmlFile);
        }

        /// <summary>Replaces the fields with those of a file written by SaveLayoutToXml; a bad file throws.</summary>
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options)
        {
            // The options argument is ignored here and only fields are read back; in DevExpress it
            // chooses which parts of the saved layout are restored.
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "PivotGridLayout")
                throw new XmlException("Not a pivot grid layout: " + xmlFile);
            Dictionary<string, Type> types = new Dictionary<string, Type>();
            foreach (PropertyDescriptor pd in SourceProperties()) types[pd.Name] = pd.PropertyType;
            _fields.Clear();
            foreach (XmlElement el in doc.DocumentElement.GetElementsByTagName("Field"))
            {
                string name = el.GetAttribute("FieldName");
                Type type;
                types.TryGetValue(name, out type);
                PivotGridField field = new PivotGridField(name, type);
                field.Visible = el.GetAttribute("Visible") != "false";
                PivotArea area;
                field.Area = Enum.TryParse(el.GetAttribute("Area"), out area) ? area : DefaultArea(type);
                FormatType ft;
                if (Enum.TryParse(el.GetAttribute("CellFormatType"), out ft)) field.CellFormat.FormatType = ft;
                field.CellFormat.FormatString = el.GetAttribute("CellFormatString");
                if (Enum.TryParse(el.GetAttribute("ValueFormatType"), out ft)) field.ValueFormat.FormatType = ft;
                field.ValueFormat.FormatString = el.GetAttribute("ValueFormatString");
                AddField(field);
            }
            Pivot();
        }

        /// <summary>The source rows the table is made of; its RowFilter is the prefilter.</summary>
        internal DataView FilterView { get { return _view; } }

        internal List<DataGridViewColumn> VisibleColumnList()
        {
            return PlainTable.VisibleColumns(this);
        }

        private PropertyDescriptorCollection SourceProperties()
        {
            object list = PlainTable.FromList(_dataSource);
            return list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list);
        }

        private void AddField(PivotGridField field)
        {
            field.Changed += (s, e) => ApplyFields();
            _fields.Add(field);
        }

        private static PivotArea DefaultArea(Type type)
        {
            type = type == null ? typeof(object) : Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(byte) || type == typeof(short) || type == typeof(int)) return PivotArea.ColumnArea;
            if (type == typeof(long) || type == typeof(decimal) || type == typeof(double) || type == typeof(float)) return PivotArea.DataArea;
            return PivotArea.RowArea;
        }

        /// <summary>Reads the data source again: a table (or view) through a DataView of its own, so the prefilter can narrow it.</summary>
        private void ReadSource()
        {
            if (_view != null) _view.ListChanged -= View_ListChanged;
            object list = PlainTable.FromList(_dataSource);
            DataView v = list as DataView;
            DataTable t = v != null ? v.Table : list as DataTable;
            _view = t == null ? null : new DataView(t, v == null ? "" : v.RowFilter, v == null ? "" : v.Sort, DataViewRowState.CurrentRows);
            if (_view != null) _view.ListChanged += View_ListChanged;
            Pivot();
        }

        private void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset) Pivot();
        }

        private List<PivotGridField> FieldsIn(PivotArea area)
        {
            List<PivotGridField> list = new List<PivotGridField>();
            foreach (PivotGridField f in _fields)
                if (f.Visible && f.Area == area && _view.Table.Columns.Contains(f.FieldName)) list.Add(f);
            return list;
        }

        private static string KeyOf(DataRowView r, List<PivotGridField> fields)
        {
            string key = "";
            foreach (PivotGridField f in fields) key += Convert.ToString(r[f.FieldName]) + "\u0001";
            return key;
        }

        private static string Shown(object value, PivotGridField f)
        {
            return f.ColumnFormat.Length > 0 && value is IFormattable ? ((IFormattable)value).ToString(f.ColumnFormat, null) : Convert.ToString(value);
        }

        /// <summary>Builds the shown table (see the class summary) and binds it.</summary>
        private void Pivot()
        {
            _columnFields.Clear();
            List<PivotGridField> data = _view == null ? new List<PivotGridField>() : FieldsIn(PivotArea.DataArea);
            if (data.Count == 0)
            {
                foreach (PivotGridField f in _fields) _columnFields[f.FieldName] = f;
                base.DataSource = _view ?? PlainTable.FromList(_dataSource);
                ApplyFields();
                return;
            }
            List<PivotGridField> rows = FieldsIn(PivotArea.RowArea), cols = FieldsIn(PivotArea.ColumnArea);
            // The distinct column-field values, in ascending order; too many of them go to the rows instead.
            Dictionary<string, DataRowView> groups = new Dictionary<string, DataRowView>();
            foreach (DataRowView r in _view)
            {
                string key = KeyOf(r, cols);
                if (!groups.ContainsKey(key)) groups[key] = r;
            }
            if (groups.Count > MaxColumnGroups) { rows.AddRange(cols); cols.Clear(); }
            List<string> keys = cols.Count == 0 ? new List<string>() : new List<string>(groups.Keys);
            keys.Sort((a, b) =>
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    object x = groups[a][cols[i].FieldName], y = groups[b][cols[i].FieldName];
                    int c = x is DBNull || y is DBNull ? (x is DBNull ? 0 : 1) - (y is DBNull ? 0 : 1) : Comparer.Default.Compare(x, y);
                    if (c != 0) return c;
                }
                return 0;
            });

            DataTable t = new DataTable("Pivot");
            foreach (PivotGridField f in rows)
            {
                t.Columns.Add(f.FieldName, _view.Table.Columns[f.FieldName].DataType);
                _columnFields[f.FieldName] = f;
            }
            List<string> heads = new List<string>();
            foreach (string key in keys)
            {
                string head = "";
                foreach (PivotGridField f in cols) head += (head.Length > 0 ? " - " : "") + Shown(groups[key][f.FieldName], f);
                heads.Add(head);
            }
            heads.Add(cols.Count == 0 ? "" : "Tổng cộng");
            foreach (string head in heads)
                foreach (PivotGridField d in data)
                {
                    string name = head.Length > 0 ? head + " | " + d.FieldName : d.FieldName;
                    for (int i = 2; t.Columns.Contains(name); i++) name = head + " | " + d.FieldName + " (" + i + ")";
                    t.Columns.Add(name, typeof(decimal));
                    _columnFields[name] = d;
                }

            Dictionary<string, int> keyPos = new Dictionary<string, int>();
            for (int i = 0; i < keys.Count; i++) keyPos[keys[i]] = i;
            Dictionary<string, DataRow> made = new Dictionary<string, DataRow>();
            foreach (DataRowView r in _view)
            {
                string rowKey = KeyOf(r, rows);
                DataRow row;
                if (!made.TryGetValue(rowKey, out row))
                {
                    row = t.NewRow();
                    foreach (PivotGridField f in rows) row[f.FieldName] = r[f.FieldName];
                    t.Rows.Add(row);
                    made[rowKey] = row;
                }
                int first = rows.Count + (cols.Count == 0 ? 0 : keyPos[KeyOf(r, cols)]) * data.Count;
                for (int i = 0; i < data.Count; i++)
                {
                    object v = r[data[i].FieldName];
                    if (v is DBNull) continue;
                    decimal x = Convert.ToDecimal(v);
                    row[first + i] = (row[first + i] is DBNull ? 0m : (decimal)row[first + i]) + x;
                    if (cols.Count == 0) continue;
                    int total = rows.Count + keys.Count * data.Count + i;
                    row[total] = (row[total] is DBNull ? 0m : (decimal)row[total]) + x;
                }
            }
            base.DataSource = t;
            ApplyFields();
        }

        /// <summary>Shows/hides each field's column and gives it the field's format.</summary>
        private void ApplyFields()
        {
            foreach (DataGridViewColumn c in Columns)
            {
                PivotGridField field;
                if (!_columnFields.TryGetValue(c.DataPropertyName, out field)) continue;
                c.Visible = field.Visible;
                c.DefaultCellStyle.Format = field.ColumnFormat;
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            ApplyFields();
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            PivotCellEventHandler h = CellClick;
            if (h != null && e.RowIndex >= 0 && e.ColumnIndex >= 0) h(this, CellArgs(e));
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            PivotCellEventHandler h = CellDoubleClick;
            if (h != null && e.RowIndex >= 0 && e.ColumnIndex >= 0) h(this, CellArgs(e));
        }

        private PivotCellEventArgs CellArgs(DataGridViewCellEventArgs e)
        {
            return new PivotCellEventArgs(this, VisibleColumnList().IndexOf(Columns[e.ColumnIndex]), e.RowIndex);
        }
    }
}
