// Stand-in for DevExpress XtraCharts: ChartControl is a Panel that draws no chart; it keeps its data source, series, template and views as properties and saves/loads them to a plain XML file.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraCharts.Designer { internal static class NamespacePlaceholder { } }

namespace DevExpress.XtraCharts
{
    public enum PointView { ArgumentAndValues }
    public enum SortingMode { Ascending }

    /// <summary>Base of the series labels; kept as settings.</summary>
    public abstract class SeriesLabelBase : ISupportInitialize
    {
        public bool LineVisible { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PointSeriesLabel : SeriesLabelBase
    {
        public PointSeriesLabel() { }
    }

    public class Pie3DSeriesLabel : SeriesLabelBase
    {
        public Pie3DSeriesLabel() { }
    }

    /// <summary>Base of the series views (line, pie...); kept as settings, nothing is drawn.</summary>
    public abstract class SeriesViewBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LineSeriesView : SeriesViewBase
    {
        public LineSeriesView() { }
    }

    public class Pie3DSeriesView : SeriesViewBase
    {
        public Pie3DSeriesView() { }
    }

    public class PointOptions
    {
        public PointOptions() { }
        public PointView PointView { get; set; }
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] dataMembers)
        {
            if (dataMembers == null) return;
            foreach (string m in dataMembers) Add(m);
        }
    }

    /// <summary>The settings shared by a series and the chart's series template.</summary>
    public class SeriesBase
    {
        private readonly ValueDataMemberCollection _valueDataMembers = new ValueDataMemberCollection();
        private PointOptions _legendPointOptions = new PointOptions();

        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get { return _valueDataMembers; } }
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; set; }
        public PointOptions LegendPointOptions
        {
            get { return _legendPointOptions; }
            set { _legendPointOptions = value ?? new PointOptions(); }
        }
        public SortingMode SeriesPointsSorting { get; set; }
        public bool SynchronizePointOptions { get; set; }
    }

    public class Series : SeriesBase
    {
        public Series() { LegendText = ""; }
        public object DataSource { get; set; }
        public string LegendText { get; set; }
        public override string ToString() { return LegendText; }
    }

    public class SeriesCollection : CollectionBase
    {
        public Series this[int index] { get { return (Series)List[index]; } }
        public int Add(Series series) { return List.Add(series); }
    }

    /// <summary>Keeps a chart's data and series; draws nothing (the stand-in has no chart renderer).</summary>
    public class ChartControl : Panel, ISupportInitialize
    {
        private readonly SeriesCollection _series = new SeriesCollection();
        private readonly SeriesBase _seriesTemplate = new SeriesBase();

        public ChartControl() { }

        /// <summary>A data source: DataTable, IList, or a PivotGridControl.</summary>
        public object DataSource { get; set; }
        /// <summary>The adapter that fills DataSource at design time; kept only.</summary>
        public object DataAdapter { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public string SeriesDataMember { get; set; }
        public SortingMode SeriesSorting { get; set; }
        public SeriesCollection Series { get { return _series; } }
        public SeriesBase SeriesTemplate { get { return _seriesTemplate; } }

        /// <summary>Replaces the series with the given ones (designer serialization).</summary>
        public Series[] SeriesSerializable
        {
            set
            {
                _series.Clear();
                if (value != null) foreach (Series s in value) _series.Add(s);
            }
        }

        /// <summary>Nothing is cached, so there is nothing to re-read; repaints.</summary>
        public void RefreshData() { Invalidate(); }

        /// <summary>Writes the series (legend text, argument and value members) to an XML file.</summary>
        public void SaveToFile(string path)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ChartLayout");
            root.SetAttribute("SeriesDataMember", SeriesDataMember ?? "");
            doc.AppendChild(root);
            foreach (Series s in _series)
            {
                XmlElement el = doc.CreateElement("Series");
                el.SetAttribute("LegendText", s.LegendText ?? "");
                el.SetAttribute("ArgumentDataMember", s.ArgumentDataMember ?? "");
                foreach (string m in s.ValueDataMembers)
                {
                    XmlElement v = doc.CreateElement("Value");
                    v.SetAttribute("DataMember", m);
                    el.AppendChild(v);
                }
                root.AppendChild(el);
            }
            doc.Save(path);
        }

        /// <summary>Replaces the series with those of a file written by SaveToFile; a bad file throws.</summary>
        public void LoadFromFile(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "ChartLayout")
                throw new XmlException("Not a chart layout: " + path);
            SeriesDataMember = doc.DocumentElement.GetAttribute("SeriesDataMember");
            _series.Clear();
            foreach (XmlElement el in doc.DocumentElement.GetElementsByTagName("Series"))
            {
                Series s = new Series { LegendText = el.GetAttribute("LegendText"), ArgumentDataMember = el.GetAttribute("ArgumentDataMember") };
                foreach (XmlElement v in el.GetElementsByTagName("Value")) s.ValueDataMembers.Add(v.GetAttribute("DataMember"));
                _series.Add(s);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
