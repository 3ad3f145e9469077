// Stand-in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel), which can't be had
// here. Only the members the program calls. A workbook is a plain text file of one sheet: comma-separated
// values (RFC 4180 quoting, UTF-8), or tab-separated when its first line holds a tab and no comma;
// Save writes it back in the same form. A cell holds what was written into it (Value, Value2 or
// Formula); a formula is kept as its text ("=SUM(C3:D9)") and is not calculated. A cell read from the
// file whose text is a number (invariant culture) reads back as a double, as Excel gives numbers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlMSDOS = 3,
        xlWindows = 2
    }

    public class Application
    {
        private readonly Workbooks _workbooks;

        public Application()
        {
            _workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get { return _workbooks; } }

        /// <summary>
        /// Visible is only stored and no window exists, unlike Excel, where setting it shows or
        /// hides the application window.
        /// </summary>
        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        /// <summary>Closes every workbook still open, without saving.</summary>
        public void Quit()
        {
            foreach (Workbook book in new List<Workbook>(_workbooks.Items))
                book.Close(false);
        }
    }

    public class Workbooks : IEnumerable
    {
        private readonly Application _application;
        internal readonly List<Workbook> Items = new List<Workbook>();

        internal Workbooks(Application application)
        {
            _application = application;
        }

        public int Count { get { return Items.Count; } }

        /// <summary>Reads the file; the optional Excel arguments change nothing (ReadOnly = true keeps Save from writing).</summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook book = new Workbook(this, Filename, ReadOnly is bool && (bool)ReadOnly);
            Items.Add(book);
            return book;
        }

        /// <summary>A new empty workbook of one sheet, with no file until SaveAs.</summary>
        public Workbook Add(object Template = null)
        {
            // Template is ignored here, unlike Excel, where passing a file name as Template makes
            // the new workbook a copy of that file.
            Workbook book = new Workbook(this, null, false);
            Items.Add(book);
            return book;
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public interface _Workbook
    {
        object ActiveSheet { get; }
        void Save();
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
    }

    public class Workbook : _Workbook
    {
        private readonly Workbooks _owner;
        private readonly bool _readOnly;
        private readonly Sheets _sheets;
        private char _delimiter = ',';

        internal Workbook(Workbooks owner, string fileName, bool readOnly)
        {
            _owner = owner;
            _readOnly = readOnly;
            FullName = fileName;
            Worksheet sheet = new Worksheet("Sheet1");
            if (fileName != null)
            {
                sheet.Name = Path.GetFileNameWithoutExtension(fileName);
                Load(sheet, fileName);
            }
            _sheets = new Sheets(sheet);
        }

        public string FullName { get; private set; }

        public string Name { get { return FullName == null ? "Book1" : Path.GetFileName(FullName); } }

        public object ActiveSheet { get { return _sheets[1]; } }

        public Sheets Sheets { get { return _sheets; } }

        public Sheets Worksheets { get { return _sheets; } }

        public void Save()
        {
            // A workbook that has never been given a file name is not written here and no error is
            // raised, unlike Excel, which saves a first-time workbook under its default name in
            // the current folder.
            if (_readOnly || FullName == null)
                return;
            Write(FullName);
        }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            // FileFormat and the other arguments are ignored, so the file is written as the same
            // delimited text whatever its extension, unlike Excel, which writes the format asked
            // for.
            FullName = Convert.ToString(Filename);
            Write(FullName);
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // If SaveChanges is left out or is not true, changes are dropped without asking,
            // unlike Excel, which asks the user when alerts are on.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename != null && Filename != Type.Missing)
                    FullName = Convert.ToString(Filename);
                Save();
            }
            _owner.Items.Remove(this);
        }

        private void Load(Worksheet sheet, string fileName)
        {
            string text = File.ReadAllText(fileName, Encoding.UTF8);
            int firstLineEnd = text.IndexOfAny(new[] { '\r', '\n' });
            string firstLine = firstLineEnd < 0 ? text : text.Substring(0, firstLineEnd);
            if (firstLine.IndexOf('\t') >= 0 && firstLine.IndexOf(',') < 0)
                _delimiter = '\t';
            int row = 1, column = 1;
            StringBuilder cell = new StringBuilder();
            bool quoted = false, wasQuoted = false;
            for (int i = 0; i <= text.Length; i++)
            {
                char c = i < text.Length ? text[i] : '\n';
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else cell.Append(c);
                    continue;
                }
                if (c == '"' && cell.Length == 0) { quoted = true; wasQuoted = true; continue; }
                if (c == _delimiter || c == '\n' || c == '\r')
                {
                    if (cell.Length > 0 || wasQuoted)
                        sheet.SetCell(row, column, ReadValue(cell.ToString(), wasQuoted));
                    cell.Length = 0;
                    wasQuoted = false;
                    if (c == _delimiter) { column++; continue; }
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    if (i < text.Length) { row++; column = 1; }
                    continue;
                }
                cell.Append(c);
            }
        }

        /// <summary>
        /// Only numbers become doubles here; a text that Excel would read as a date, time,
        /// percentage or TRUE/FALSE stays a string.
        /// </summary>
        private static object ReadValue(string text, bool quoted)
        {
            double number;
            if (!quoted && text.Length > 0 && !text.StartsWith("=")
                && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number;
            return text;
        }

        private void Write(string fileName)
        {
            Worksheet sheet = (Worksheet)_sheets[1];
            StringBuilder sb = new StringBuilder();
            int rows = sheet.LastRow, columns = sheet.LastColumn;
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= columns; c++)
                {
                    if (c > 1) sb.Append(_delimiter);
                    object value = sheet.GetCell(r, c);
                    if (value == null) continue;
                    // A formula is written as its own text, unlike Excel's text formats, which
                    // write the calculated value.
                    string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    // Unlike Excel, which writes such a text cell bare, a string that looks like a
                    // number is quoted so that Load reads it back as text rather than as a double.
                    if (text.IndexOf(_delimiter) >= 0 || text.IndexOf('"') >= 0 || text.IndexOf('\n') >= 0 || text.IndexOf('\r') >= 0
                        || (value is string && !text.StartsWith("=") && ReadValue(text, false) is double))
                        text = "\"" + text.Replace("\"", "\"\"") + "\"";
                    sb.Append(text);
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(false));
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> _items = new List<Worksheet>();

        internal Sheets(Worksheet first)
        {
            _items.Add(first);
        }

        public int Count { get { return _items.Count; } }

        /// <summary>A sheet by its 1-based index or by its name.</summary>
        public object this[object Index]
        {
            get
            {
                // A name that matches no sheet gives null here, unlike Excel, which throws.
                if (Index is string)
                    return _items.Find(s => string.Equals(s.Name, (string)Index, StringComparison.OrdinalIgnoreCase));
                return _items[Convert.ToInt32(Index) - 1];
            }
        }

        public object get__Default(object Index)
        {
            return this[Index];
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public interface _Worksheet
    {
        void Activate();
        string Name { get; set; }
        Range Cells { get; }
        Range UsedRange { get; }
    }

    public class Worksheet : _Worksheet
    {
        private readonly Dictionary<long, object> _cells = new Dictionary<long, object>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        public void Activate()
        {
        }

        /// <summary>All cells of the sheet, from A1; Cells[row, column] is one cell (1-based).</summary>
        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }

        /// <summary>A1 to the last row and column that hold a value.</summary>
        public Range UsedRange { get { return new Range(this, 1, 1, Math.Max(LastRow, 1), Math.Max(LastColumn, 1)); } }

        public Range Rows { get { return Cells.Rows; } }

        public Range Columns { get { return Cells.Columns; } }

        /// <summary>The range between two cells given as A1 references (or one reference "A1:C3"), or as Range objects.</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range first = ToRange(Cell1);
            Range second = Cell2 == null || Cell2 == Type.Missing ? first : ToRange(Cell2);
            return new Range(this, Math.Min(first.Row, second.Row), Math.Min(first.Column, second.Column),
                Math.Max(first.LastRow, second.LastRow), Math.Max(first.LastColumn, second.LastColumn));
        }

        public Range this[object Cell1, object Cell2 = null] { get { return get_Range(Cell1, Cell2); } }

        private Range ToRange(object cell)
        {
            Range range = cell as Range;
            if (range != null)
                return range;
            string text = Convert.ToString(cell).Replace("$", "").Trim();
            int colon = text.IndexOf(':');
            if (colon >= 0)
                return get_Range(text.Substring(0, colon), text.Substring(colon + 1));
            // Only A1-style cell references are understood: a whole column such as "A:A" or a
            // defined name reaches int.Parse with no digits and throws FormatException, while
            // Excel accepts both.
            int i = 0, column = 0;
            while (i < text.Length && char.IsLetter(text[i]))
                column = column * 26 + (char.ToUpperInvariant(text[i++]) - 'A' + 1);
            int row = int.Parse(text.Substring(i), CultureInfo.InvariantCulture);
            return new Range(this, row, column, row, column);
        }

        internal object GetCell(int row, int column)
        {
            object value;
            return _cells.TryGetValue(Key(row, column), out value) ? value : null;
        }

        internal void SetCell(int row, int column, object value)
        {
            long key = Key(row, column);
            if (value == null || (value is string && ((string)value).Length == 0))
            {
                _cells.Remove(key);
                return;
            }
            _cells[key] = value;
            if (row > LastRow) LastRow = row;
            if (column > LastColumn) LastColumn = column;
        }

        private static long Key(int row, int column)
        {
            return ((long)row << 20) | (uint)column;
        }
    }

    /// <summary>A rectangle of cells of a sheet, rows and columns counted from 1.</summary>
    public class Range : IEnumerable
    {
        private readonly Worksheet _sheet;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            _sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        public Worksheet Worksheet { get { return _sheet; } }

        /// <summary>Number of cells, or of rows/columns for a range got from Rows/Columns.</summary>
        public int Count
        {
            get
            {
                if (_countRows) return LastRow - Row + 1;
                if (_countColumns) return LastColumn - Column + 1;
                return (LastRow - Row + 1) * (LastColumn - Column + 1);
            }
        }

        private bool _countRows, _countColumns;

        public Range Rows { get { return new Range(_sheet, Row, Column, LastRow, LastColumn) { _countRows = true }; } }

        public Range Columns { get { return new Range(_sheet, Row, Column, LastRow, LastColumn) { _countColumns = true }; } }

        public Range Cells { get { return new Range(_sheet, Row, Column, LastRow, LastColumn); } }

        /// <summary>The one cell at (row, column) counted from this range's top left cell, as a Range.</summary>
        public object this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                int r = Row + Convert.ToInt32(RowIndex) - 1;
                // With ColumnIndex left out, RowIndex moves down rows and stays in the first
                // column. Excel counts cells across the range row by row, or whole rows or columns
                // on a range got from Rows or Columns. For example, on B2:D3, [2] gives B3 here
                // and C2 in Excel.
                int c = ColumnIndex == null || ColumnIndex == Type.Missing ? Column : Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(_sheet, r, c, r, c);
            }
            set
            {
                Range cell = (Range)this[RowIndex, ColumnIndex];
                cell.Value2 = value is Range ? ((Range)value).Value2 : value;
            }
        }

        /// <summary>One cell: its value; several: a 1-based object[rows, columns] (dynamic, as Excel's
        /// embedded interop types give it).</summary>
        public dynamic get_Value(object RangeValueDataType = null)
        {
            return GetValue();
        }

        private object GetValue()
        {
            if (Row == LastRow && Column == LastColumn)
                return _sheet.GetCell(Row, Column);
            int rows = LastRow - Row + 1, columns = LastColumn - Column + 1;
            Array values = Array.CreateInstance(typeof(object), new[] { rows, columns }, new[] { 1, 1 });
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < columns; c++)
                    values.SetValue(_sheet.GetCell(Row + r, Column + c), r + 1, c + 1);
            return values;
        }

        /// <summary>Writes the value into every cell of the range (a 2D array: cell by cell).</summary>
        public void set_Value(object RangeValueDataType = null, object value = null)
        {
            Array array = value as Array;
            for (int r = Row; r <= LastRow; r++)
                for (int c = Column; c <= LastColumn; c++)
                {
                    // A one-dimensional array is stored whole into every cell here, unlike Excel,
                    // which spreads it across the columns of each row.
                    if (array != null && array.Rank == 2)
                    {
                        int ar = array.GetLowerBound(0) + r - Row, ac = array.GetLowerBound(1) + c - Column;
                        // Cells past the end of the array are cleared here, unlike Excel, which
                        // writes #N/A into them.
                        _sheet.SetCell(r, c, ar <= array.GetUpperBound(0) && ac <= array.GetUpperBound(1) ? array.GetValue(ar, ac) : null);
                    }
                    else
                        _sheet.SetCell(r, c, value);
                }
        }

        /// <summary>
        /// Value and Value2 are the same here, unlike Excel, where Value gives date cells as
        /// DateTime and currency cells as decimal while Value2 gives both as double.
        /// </summary>
        public object Value
        {
            get { return GetValue(); }
            set { set_Value(null, value); }
        }

        public object Value2
        {
            get { return GetValue(); }
            set { set_Value(null, value); }
        }

        /// <summary>The text written (a formula stays text, it is not calculated).</summary>
        public object Formula
        {
            get { return GetValue(); }
            set { set_Value(null, value); }
        }

        public object Text
        {
            // The raw value in invariant culture is returned, not the text Excel displays after
            // applying the cell's number format and column width.
            get { object v = GetValue(); return v is Array ? null : Convert.ToString(v, CultureInfo.InvariantCulture); }
        }

        public IEnumerator GetEnumerator()
        {
            for (int r = Row; r <= LastRow; r++)
                for (int c = Column; c <= LastColumn; c++)
                    yield return new Range(_sheet, r, c, r, c);
        }
    }
}
