// Stand-in for DevExpress XtraPivotGrid: PivotGridControl is a read-only DataGridView showing the raw data rows (no pivoting); fields, formats, options and format conditions are kept as properties.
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
    /// <summary>One data field (a column of the data source) with its formats; the format is applied to the field's column.</summary>
    public class PivotGridField
    {
        private readonly FormatInfo _cellFormat = new FormatInfo();
        private readonly FormatInfo _valueFormat = new FormatInfo();
        internal event EventHandler Changed;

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

    /// <summary>A cell of the raw-row view. RowField is the field of the first visible column (the row's leading value).</summary>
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

    /// <summary>Shows the data source's rows as they are, one column per data column; field formats apply to their columns.</summary>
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
                base.DataSource = PlainTable.FromList(value);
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
                AddField(new PivotGridField(pd.Name, pd.PropertyType));
            ApplyFields();
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshData()
        {
            base.DataSource = null;
            base.DataSource = PlainTable.FromList(_dataSource);
            ApplyFields();
        }

        /// <summary>A small window listing the fields; checking one shows its column.</summary>
        public void FieldsCustomization()
        {
            Form f = new Form { Text = "Fields", Size = new Size(260, 360), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow };
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            List<PivotGridField> fields = new List<PivotGridField>();
            foreach (PivotGridField field in _fields) { fields.Add(field); list.Items.Add(field.FieldName, field.Visible); }
            list.ItemCheck += (s, e) => { fields[e.Index].Visible = e.NewValue == CheckState.Checked; ApplyFields(); };
            f.Controls.Add(list);
            f.Show(FindForm());
        }

        /// <summary>Writes the fields (name, visibility, formats) to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("PivotGridLayout");
            doc.AppendChild(root);
            foreach (PivotGridField field in _fields)
            {
                XmlElement el = doc.CreateElement("Field");
                el.SetAttribute("FieldName", field.FieldName);
                el.SetAttribute("Visible", field.Visible ? "true" : "false");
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
                FormatType ft;
                if (Enum.TryParse(el.GetAttribute("CellFormatType"), out ft)) field.CellFormat.FormatType = ft;
                field.CellFormat.FormatString = el.GetAttribute("CellFormatString");
                if (Enum.TryParse(el.GetAttribute("ValueFormatType"), out ft)) field.ValueFormat.FormatType = ft;
                field.ValueFormat.FormatString = el.GetAttribute("ValueFormatString");
                AddField(field);
            }
            ApplyFields();
        }

        internal DataView FilterView
        {
            get
            {
                DataView v = base.DataSource as DataView;
                if (v != null) return v;
                DataTable t = base.DataSource as DataTable;
                return t == null ? null : t.DefaultView;
            }
        }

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

        /// <summary>Shows/hides each field's column and gives it the field's format.</summary>
        private void ApplyFields()
        {
            foreach (DataGridViewColumn c in Columns)
            {
                PivotGridField field = _fields.Find(c.DataPropertyName);
                if (field == null) continue;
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
