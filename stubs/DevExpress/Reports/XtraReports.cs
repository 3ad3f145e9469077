// Stand-in for DevExpress XtraReports: a report is a Component with a DataSource; its preview is a plain Form showing the data rows and the report's own texts (print through PrintDocument, export to a CSV file).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports { internal static class NamespacePlaceholder { } }

namespace DevExpress.XtraReports.UI
{
    /// <summary>Base of the project's report classes. The stand-in has no bands: the preview lists the values of the
    /// public fields and properties that the report class declares (the texts its callers hand it) above its data rows.</summary>
    public class XtraReport : Component
    {
        public XtraReport() { }

        /// <summary>The rows: a DataTable, DataView, DataSet (first table) or any IList.</summary>
        public object DataSource { get; set; }

        /// <summary>Opens the preview window (not modal).</summary>
        public void ShowPreview()
        {
            new PlainPreviewForm(CreateDocument()).Show();
        }

        /// <summary>Opens the preview window and waits until it is closed.</summary>
        public void ShowPreviewDialog()
        {
            using (PlainPreviewForm f = new PlainPreviewForm(CreateDocument())) f.ShowDialog();
        }

        internal string Title { get { return GetType().Name; } }

        internal PlainDocument CreateDocument()
        {
            PlainDocument doc = new PlainDocument { Title = Title, Data = DataSource };
            foreach (string text in GetTexts()) doc.AddLine(text);
            return doc;
        }

        /// <summary>"Name: value" for each public instance field and readable property declared below XtraReport; a list prints its items.</summary>
        internal IList<string> GetTexts()
        {
            List<string> texts = new List<string>();
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            for (Type t = GetType(); t != null && t != typeof(XtraReport); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(flags))
                    texts.Add(f.Name + ": " + Text(f.GetValue(this)));
                foreach (PropertyInfo p in t.GetProperties(flags))
                {
                    if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                    object v;
                    try { v = p.GetValue(this, null); }
                    catch (TargetInvocationException) { continue; }
                    texts.Add(p.Name + ": " + Text(v));
                }
            }
            return texts;
        }

        private static string Text(object value)
        {
            System.Collections.IEnumerable items = value as System.Collections.IEnumerable;
            if (items == null || value is string) return Convert.ToString(value);
            List<string> texts = new List<string>();
            foreach (object item in items) texts.Add(Convert.ToString(item));
            return string.Join(", ", texts);
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    using DevExpress.XtraReports.UI;

    /// <summary>The report designer surface; the stand-in shows the opened report's texts and data rows (read only).</summary>
    public class XRDesignPanel : Panel, ISupportInitialize
    {
        private readonly ListBox _texts;
        private readonly DataGridView _grid;

        public XRDesignPanel()
        {
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = true,
                BackgroundColor = System.Drawing.SystemColors.Window,
                BindingContext = new BindingContext()
            };
            _texts = new ListBox { Dock = DockStyle.Top, Height = 80, IntegralHeight = false };
            Controls.Add(_grid);
            Controls.Add(_texts);
        }

        public void OpenReport(XtraReport report)
        {
            _texts.Items.Clear();
            _grid.DataSource = null;
            if (report == null) return;
            _texts.Items.Add(report.Title);
            foreach (string text in report.GetTexts()) _texts.Items.Add(text);
            object data = PlainTable.FromList(report.DataSource);
            if (data != null) _grid.DataSource = data;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
