// Stand-in for DevExpress XtraPrinting and XtraPrintingLinks: links gather header/footer texts and a component's rows into a plain document; the preview is a plain Form, printing goes through PrintDocument and export writes a CSV text file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Only None is defined here, unlike DevExpress, where BorderSide also has Left, Top, Right,
    /// Bottom and All for choosing which edges of a brick get a border.
    /// </summary>
    [Flags]
    public enum BorderSide { None = 0 }

    /// <summary>A piece of text placed on the page. Rect is in hundredths of an inch from the top-left of its area;
    /// an empty Rect means "next line".</summary>
    public class TextBrick
    {
        private readonly BorderSide _sides;
        private readonly int _borderWidth;
        private readonly Color _borderColor;
        private readonly Color _backColor;
        private readonly Color _foreColor;

        public TextBrick(BorderSide sides, int borderWidth, Color borderColor, Color backColor, Color foreColor)
        {
            _sides = sides;
            _borderWidth = borderWidth;
            _borderColor = borderColor;
            _backColor = backColor;
            _foreColor = foreColor;
            Text = "";
        }

        public string Text { get; set; }
        public HorzAlignment HorzAlignment { get; set; }
        public RectangleF Rect { get; set; }
        public Font Font { get; set; }

        internal Color BackColor { get { return _backColor; } }
        internal Color ForeColor { get { return _foreColor; } }
        internal Color BorderColor { get { return _borderColor; } }
        internal int BorderWidth { get { return _sides == BorderSide.None ? 0 : _borderWidth; } }
    }

    /// <summary>Collects the bricks a CreateArea handler draws.</summary>
    public class BrickGraphics
    {
        private readonly List<TextBrick> _bricks;
        internal BrickGraphics(List<TextBrick> bricks) { _bricks = bricks; }
        public void DrawBrick(TextBrick brick) { if (brick != null) _bricks.Add(brick); }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        private readonly BrickGraphics _graph;
        internal CreateAreaEventArgs(BrickGraphics graph) { _graph = graph; }
        public BrickGraphics Graph { get { return _graph; } }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    /// <summary>
    /// An empty component here, unlike DevExpress, where the PrintingSystem builds and holds the
    /// pages that its links create; nothing here reads the instance that CompositeLink is given.
    /// </summary>
    public class PrintingSystem : Component
    {
        public PrintingSystem() { }
    }

    /// <summary>A part of a printout: its header-area texts, its content (none here), its footer-area texts.</summary>
    public class Link : Component
    {
        public Link() { }

        public event CreateAreaEventHandler CreateDetailHeaderArea;
        public event CreateAreaEventHandler CreateDetailFooterArea;

        public bool Landscape { get; set; }

        internal void Fill(PlainDocument doc)
        {
            CreateAreaEventHandler header = CreateDetailHeaderArea;
            if (header != null) header(this, new CreateAreaEventArgs(new BrickGraphics(doc.Header)));
            FillContent(doc);
            CreateAreaEventHandler footer = CreateDetailFooterArea;
            if (footer != null) footer(this, new CreateAreaEventArgs(new BrickGraphics(doc.Footer)));
        }

        /// <summary>
        /// A plain Link adds no rows here, unlike DevExpress, where a Link raises CreateDetailArea
        /// so that handlers can draw its content.
        /// </summary>
        internal virtual void FillContent(PlainDocument doc) { }
    }

    /// <summary>Prints a component's rows: a GridControl or PivotGridControl (both DataGridViews) as shown,
    /// a ChartControl as the rows of its data source.</summary>
    public class PrintableComponentLink : Link
    {
        public PrintableComponentLink() { }

        public IComponent Component { get; set; }

        /// <summary>
        /// DevExpress prints any printable component as it draws itself. Here only text is taken:
        /// the visible cells of a DataGridView, a chart's data source, or a list, DataTable or
        /// DataSet, whose first table is used. Any other component gives no rows, and only the
        /// first component whose rows are found is used.
        /// </summary>
        internal override void FillContent(PlainDocument doc)
        {
            if (doc.Data != null) return; // one table per document: the first component wins
            object source = Component;
            ChartControl chart = source as ChartControl;
            if (chart != null) source = chart.DataSource;
            DataGridView grid = source as DataGridView;
            doc.Data = grid != null ? PlainTable.FromGrid(grid) : PlainTable.FromList(source);
        }
    }

    public class LinkCollection : CollectionBase
    {
        public Link this[int index] { get { return (Link)List[index]; } }
        public int Add(Link link) { return List.Add(link); }
    }

    /// <summary>What a preview shows and prints: texts above the rows, the rows, texts below.</summary>
    internal sealed class PlainDocument
    {
        public string Title = "";
        public bool Landscape;
        public readonly List<TextBrick> Header = new List<TextBrick>();
        public readonly List<TextBrick> Footer = new List<TextBrick>();
        /// <summary>Anything a DataGridView binds to (DataTable, DataView, IList); a DataSet shows its first table.</summary>
        public object Data;

        public void AddLine(string text)
        {
            Header.Add(new TextBrick(BorderSide.None, 0, Color.White, Color.White, Color.Black) { Text = text });
        }
    }

    /// <summary>Turns grids and lists into plain tables of strings.</summary>
    internal static class PlainTable
    {
        public static DataTable FromGrid(DataGridView grid)
        {
            DataTable t = new DataTable("Rows");
            List<DataGridViewColumn> cols = VisibleColumns(grid);
            foreach (DataGridViewColumn c in cols)
                t.Columns.Add(UniqueName(t, string.IsNullOrEmpty(c.HeaderText) ? c.Name : c.HeaderText), typeof(string));
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.IsNewRow || !r.Visible) continue;
                object[] values = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = r.Cells[cols[i].Index].FormattedValue;
                    values[i] = v == null ? "" : Convert.ToString(v);
                }
                t.Rows.Add(values);
            }
            return t;
        }

        /// <summary>The visible columns in display order.</summary>
        public static List<DataGridViewColumn> VisibleColumns(DataGridView grid)
        {
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in grid.Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return cols;
        }

        public static object FromList(object source)
        {
            if (source == null) return null;
            DataSet ds = source as DataSet;
            if (ds != null) return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            return source is IList || source is IListSource ? source : null;
        }

        private static string UniqueName(DataTable t, string name)
        {
            string n = name;
            for (int i = 2; t.Columns.Contains(n); i++) n = name + " (" + i + ")";
            return n;
        }

        /// <summary>The visible columns and rows of a grid as text: headers first.</summary>
        public static List<string[]> Snapshot(DataGridView grid)
        {
            DataTable t = FromGrid(grid);
            List<string[]> lines = new List<string[]>();
            string[] head = new string[t.Columns.Count];
            for (int i = 0; i < head.Length; i++) head[i] = t.Columns[i].ColumnName;
            lines.Add(head);
            foreach (DataRow r in t.Rows)
            {
                string[] line = new string[head.Length];
                for (int i = 0; i < head.Length; i++) line[i] = (string)r[i];
                lines.Add(line);
            }
            return lines;
        }
    }

    /// <summary>The preview window: the texts, the rows in a DataGridView, and Print / Export buttons.</summary>
    internal sealed class PlainPreviewForm : Form
    {
        private readonly PlainDocument _doc;
        private readonly DataGridView _grid;
        private List<string[]> _printLines;
        private int _printRow;
        private bool _printedHeader;

        public PlainPreviewForm(PlainDocument doc)
        {
            _doc = doc;
            Text = string.IsNullOrEmpty(doc.Title) ? "Xem trước khi in" : "Xem trước khi in - " + doc.Title;
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;

            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = true,
                BackgroundColor = SystemColors.Window,
                BindingContext = new BindingContext(),
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            object data = PlainTable.FromList(doc.Data);
            if (data != null) _grid.DataSource = data;

            ListBox texts = new ListBox { Dock = DockStyle.Top, IntegralHeight = false };
            foreach (TextBrick b in doc.Header) AddText(texts, b.Text);
            foreach (TextBrick b in doc.Footer) AddText(texts, b.Text);
            texts.Height = Math.Min(160, Math.Max(1, texts.Items.Count) * texts.ItemHeight + 6);
            texts.Visible = texts.Items.Count > 0;

            ToolStrip bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            bar.Items.Add(new ToolStripButton("In...", null, (s, e) => PrintRows()));
            bar.Items.Add(new ToolStripButton("Xuất tệp CSV...", null, (s, e) => ExportRows()));
            bar.Items.Add(new ToolStripButton("Đóng", null, (s, e) => Close()));

            Controls.Add(_grid);
            Controls.Add(texts);
            Controls.Add(bar);
        }

        private static void AddText(ListBox list, string text)
        {
            foreach (string line in (text ?? "").Split('\n'))
                if (line.Trim().Length > 0) list.Items.Add(line.TrimEnd('\r'));
        }

        private void PrintRows()
        {
            using (PrintDocument pd = new PrintDocument())
            using (PrintDialog dlg = new PrintDialog { Document = pd, UseEXDialog = true })
            {
                pd.DocumentName = string.IsNullOrEmpty(_doc.Title) ? "Report" : _doc.Title;
                try
                {
                    pd.DefaultPageSettings.Landscape = _doc.Landscape;
                    pd.BeginPrint += (s, e) => { _printLines = PlainTable.Snapshot(_grid); _printRow = 1; _printedHeader = false; };
                    pd.PrintPage += PrintPage;
                    if (dlg.ShowDialog(this) == DialogResult.OK) pd.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Không in được: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF area = e.MarginBounds;
            float y = area.Top;
            if (!_printedHeader)
            {
                y = DrawBricks(g, _doc.Header, area, y);
                _printedHeader = true;
            }
            string[] head = _printLines[0];
            if (head.Length > 0)
            {
                using (Font font = new Font("Arial", 8))
                using (Font bold = new Font("Arial", 8, FontStyle.Bold))
                {
                    float lineH = bold.GetHeight(g) + 2;
                    float colW = area.Width / head.Length;
                    DrawLine(g, head, bold, area.Left, y, colW, lineH);
                    y += lineH;
                    while (_printRow < _printLines.Count && y + lineH <= area.Bottom)
                    {
                        DrawLine(g, _printLines[_printRow], font, area.Left, y, colW, lineH);
                        y += lineH;
                        _printRow++;
                    }
                }
            }
            e.HasMorePages = _printRow < _printLines.Count;
            if (!e.HasMorePages) DrawBricks(g, _doc.Footer, area, y + 4);
        }

        private static void DrawLine(Graphics g, string[] cells, Font font, float x, float y, float colW, float lineH)
        {
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
            {
                for (int i = 0; i < cells.Length; i++)
                    g.DrawString(cells[i], font, Brushes.Black, new RectangleF(x + i * colW, y, colW - 2, lineH), sf);
            }
            g.DrawLine(Pens.LightGray, x, y + lineH - 1, x + colW * cells.Length, y + lineH - 1);
        }

        /// <summary>Draws texts from y down; a brick with a Rect is placed at it (relative to the area), others follow line by line.</summary>
        private static float DrawBricks(Graphics g, List<TextBrick> bricks, RectangleF area, float top)
        {
            float y = top;
            foreach (TextBrick b in bricks)
            {
                Font font = b.Font ?? Control.DefaultFont;
                RectangleF r;
                if (b.Rect.Width > 0 && b.Rect.Height > 0)
                    r = new RectangleF(area.Left + b.Rect.X, top + b.Rect.Y, Math.Min(b.Rect.Width, area.Width - b.Rect.X), b.Rect.Height);
                else
                {
                    SizeF size = g.MeasureString(b.Text ?? "", font, (int)area.Width);
                    r = new RectangleF(area.Left, y, area.Width, size.Height);
                }
                using (StringFormat sf = new StringFormat())
                using (Brush fore = new SolidBrush(b.ForeColor))
                {
                    sf.Alignment = b.HorzAlignment == HorzAlignment.Center ? StringAlignment.Center
                        : b.HorzAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
                    if (b.BackColor != Color.White && b.BackColor.A > 0)
                        using (Brush back = new SolidBrush(b.BackColor)) g.FillRectangle(back, r);
                    g.DrawString(b.Text ?? "", font, fore, r, sf);
                    if (b.BorderWidth > 0)
                        using (Pen pen = new Pen(b.BorderColor, b.BorderWidth)) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                }
                y = Math.Max(y, r.Bottom + 2);
            }
            return y;
        }

        /// <summary>Writes the texts, then the visible rows, as CSV (UTF-8, comma-separated, quoted when needed).</summary>
        private void ExportRows()
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv|Text (*.txt)|*.txt", FileName = (_doc.Title ?? "Report") + ".csv" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    PlainExport.WriteCsv(dlg.FileName, _doc, PlainTable.Snapshot(_grid));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Không ghi được tệp: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }

    internal static class PlainExport
    {
        public static void WriteCsv(string path, PlainDocument doc, List<string[]> lines)
        {
            StringBuilder sb = new StringBuilder();
            foreach (TextBrick b in doc.Header) sb.AppendLine(Quote(b.Text));
            if (doc.Header.Count > 0) sb.AppendLine();
            foreach (string[] line in lines)
            {
                for (int i = 0; i < line.Length; i++)
                {
                    if (i > 0) sb.Append(',');
                    sb.Append(Quote(line[i]));
                }
                sb.AppendLine();
            }
            if (doc.Footer.Count > 0) sb.AppendLine();
            foreach (TextBrick b in doc.Footer) sb.AppendLine(Quote(b.Text));
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        private static string Quote(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    /// <summary>A printout made of several links, in order; ShowPreviewDialog opens the plain preview.</summary>
    public class CompositeLink : Link
    {
        private readonly PrintingSystem _printingSystem;
        private readonly LinkCollection _links = new LinkCollection();

        public CompositeLink(PrintingSystem printingSystem) { _printingSystem = printingSystem; }

        public LinkCollection Links { get { return _links; } }

        /// <summary>No custom paper size is set in the stand-in: always Size.Empty.</summary>
        public Size CustomPaperSize { get { return Size.Empty; } }

        internal override void FillContent(PlainDocument doc)
        {
            foreach (Link link in _links) link.Fill(doc);
        }

        /// <summary>
        /// This opens a plain modal form listing the header and footer texts above one table of
        /// rows, with only Print and CSV export. The DevExpress preview shows laid-out pages with
        /// zoom, navigation and many export formats. The window title comes from the first line of
        /// the first header text.
        /// </summary>
        public void ShowPreviewDialog()
        {
            PlainDocument doc = new PlainDocument { Landscape = Landscape };
            Fill(doc);
            if (doc.Header.Count > 0) doc.Title = (doc.Header[0].Text ?? "").Split('\n')[0];
            using (PlainPreviewForm f = new PlainPreviewForm(doc)) f.ShowDialog();
        }
    }
}
