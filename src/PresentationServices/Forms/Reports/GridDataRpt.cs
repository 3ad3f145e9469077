/*
 * Shows one report's DataTable in three views on tabs: a read-only grid, a pivot grid with a small
 * chart under it, and a chart. Lets the user customise, print and save each view. An Execute
 * overload takes a filter form and a DataSet. It builds three per-report layout paths from the
 * report ID, collects the non-empty filter values into a header text, and binds table 0 to every
 * view. It then restores saved layouts or falls back to defaults and applies number and date
 * formats. Most buttons branch on the selected tab index (0 grid, 1 pivot, otherwise chart). On
 * closing, the layouts are written back to the per-report paths unless a reset was requested.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns; 
using DevExpress.XtraGrid;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ELVELIA.Context;
using ELVELIA.BusinessServices.BusinessRuleServices;
using System.Data;
using ELVELIA.PresentationServices.ReportController; 
using ELVELIA.UTIL;

using System.IO;
using DataAccessServices; 
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;


namespace ELVELIA.PresentationServices.Forms.Reports
{
    public partial class GridDataRpt : Form
    {
        /// <summary>
        /// The report being shown. Its ID names the layout files and switches on special cases
        /// ("ThoiLuong" on reload, "PlanGRP" on double click), and Reload re-runs its Query.
        /// </summary>
        private ReportName _report;
        private OtherFrms.ReportFilterFrm _filters;

        /// <summary>
        /// These three paths start as the bare reference folder and are replaced in Execute. For a
        /// report ID of "Sales" they become RefPath + "\Layouts\Sales_Layout.xml",
        /// "\Layouts\Sales_PV.layout" and "\Layouts\Sales_Chart.layout". Savelayout and the reset
        /// button use whatever these fields hold at the time they run.
        /// </summary>
        private string _gridLayoutPath = Global.Global.RefPath;
        private string _pivotLayoutPath = Global.Global.RefPath;
        private string _chartLayoutPath = Global.Global.RefPath;
        /// <summary>
        /// Report name, used both as the window caption and as the large first line drawn by the
        /// print header.
        /// </summary>
        private string _title = "";
        /// <summary>
        /// Collects one "\n"-prefixed line per filter value that is set. It is drawn under the
        /// title when printing and shown in the status bar with each '\n' turned into '|'.
        /// </summary>
        private string _header = "";
        private string _footer = "";
        /// <summary>
        /// Table 0 of the DataSet given to Execute. Chart series loaded from a layout, and series
        /// added by the user, are bound to it.
        /// </summary>
        private DataTable _tb = new DataTable();
        /// <summary>
        /// Number of header lines appended. The printed header box is 100 + counter * 10 units
        /// high, so three filter lines give a 130-unit box.
        /// </summary>
        private int counter;
        private Size size;
        /// <summary>
        /// Set by the reset button so that Savelayout writes nothing on close. The deleted layout
        /// file then stays deleted and the defaults load next time. Each Execute clears it again.
        /// </summary>
        private bool _resetLayout;
        /// <summary>
        /// Set to 0 when the side panel lists columns or fields, and to 1 when it lists format
        /// conditions.
        /// </summary>
        private int _propertyStyle;
        /// <summary>
        /// Used only by the Reload button to run the report query again.
        /// </summary>
        DataAccessServices.DBAccess _dBProvider = DBAccess.CreateInstance();
        /// <summary>
        /// The side panel starts collapsed. A group summary of type Count on field "Count" is added
        /// so that each group footer shows a row count.
        /// </summary>
        public GridDataRpt()
        {
            InitializeComponent();
            splitContainer1.Panel2Collapsed = true;
            gridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways; // Hiển thị footer group.
            GridGroupSummaryItem item1 = new GridGroupSummaryItem();
            item1.FieldName = "Count";
            item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridView1.GroupSummary.Add(item1);

            
        }

        /// <summary>
        /// Fills the form from a ReportFilterFrm and a DataSet, then registers the form with the
        /// main window instead of showing it. The DataSet must hold at least one table, because
        /// this overload reads Tables[0] without checking.
        /// </summary>
        public void Execute(OtherFrms.ReportFilterFrm frm, DataSet ds)
        {
            _gridLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_Layout.xml", frm.CurrentReport.ID);
            _pivotLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_PV.layout", frm.CurrentReport.ID);
            _chartLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_Chart.layout", frm.CurrentReport.ID);
            _filters = frm;
            _report = frm.CurrentReport;
            _title = _report.Name;
            Text = _title;
            // The counter is reset before the filter lines are counted. _header is appended to,
            // never cleared, in this method.
            counter = 0;
            // Each filter value that is set adds its own labelled line and one to the counter.
            if (!string.IsNullOrEmpty(frm.Contract))
            {
                _header += string.Format("\nHợp đồng: {0}", frm.Contract);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.ContractSection))
            {
                _header += string.Format("\nĐiều khoản: {0}", frm.ContractSection);
                counter++;
            }

            if (!string.IsNullOrEmpty(frm.BookSchedule))
            {
                _header += string.Format("\nLịch Book: {0}", frm.BookSchedule);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.Product))
            {
                _header += string.Format("\nSản phẩm: {0}", frm.Product);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.Tape))
            {
                _header += string.Format("\nBăng hình: {0}", frm.Tape);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.BookSchedule))
            {
                _header += string.Format("\nLịch Book: {0}", frm.BookSchedule);
                counter++;
            }
            
            // DateTime.MinValue means no date was chosen. The to-date text has no leading newline,
            // so it continues the from-date line. The counter still rises by one for each date, so
            // a date range counts as two lines.
            if (frm.FromDate != DateTime.MinValue)
            {
                _header += string.Format("\nTừ ngày {0:d} ", frm.FromDate);
                counter++;
            }
            if (frm.ToDate != DateTime.MinValue)
            {
                _header += string.Format("đến ngày {0:d}", frm.ToDate);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.FromBlock))
            {
                _header += string.Format("\nTừ vệt giờ: {0}", frm.FromBlock);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.ToBlock))
            {
                _header += string.Format("\nĐến vệt giờ: {0}", frm.ToBlock);
                counter++;
            }
            // The grid, the pivot and the chart all read the same table. Any tables after the
            // first are ignored.
            _tb = ds.Tables[0];
            gridControl1.DataSource = _tb;
            pivotGridControl1.DataSource = _tb;
            chartControl1.DataSource = _tb;
            // With SelectionOnly, the pivot passes only its selected cells to a chart bound to it.
            // The selection built next covers rows 0 and 2 in every column. For a ColumnCount of 3
            // it sets (0,0), (1,0), (2,0), (0,2), (1,2) and (2,2).
            pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;
            Point[] points = new Point[pivotGridControl1.Cells.ColumnCount * 2];
            for (int i = 0; i < pivotGridControl1.Cells.ColumnCount; i++)
            {
                points[i] = new Point(i, 0);
                points[i + pivotGridControl1.Cells.ColumnCount] = new Point(i, 2);
            }

            pivotGridControl1.Cells.MultiSelection.SetSelection(points);

            try
            {
                // A saved pivot layout is restored in full. Without one, RetrieveFields builds the
                // pivot fields from the table's columns.
                if (File.Exists(_pivotLayoutPath))
                {
                    pivotGridControl1.RestoreLayoutFromXml(_pivotLayoutPath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                }
                else
                {
                    pivotGridControl1.RetrieveFields();
                }
                // The chart layout is loaded first, and then every loaded series gets the current
                // table as its data. chartControl2 is bound to the pivot's chart data source
                // through its "Series", "Arguments" and "Values" members. This binding happens
                // only when a chart layout file exists.
                if (File.Exists(_chartLayoutPath))
                {
                    chartControl1.LoadFromFile(_chartLayoutPath);
                    PopuplateDataToSeries(_tb);
                    chartControl2.DataSource = pivotGridControl1;
                    chartControl2.SeriesDataMember = "Series";
                    chartControl2.SeriesTemplate.ArgumentDataMember = "Arguments";
                    chartControl2.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
                    chartControl2.SeriesTemplate.LegendPointOptions.PointView = PointView.ArgumentAndValues;
                }
                // If there is no saved grid layout, the footer row is turned on as the default.
                if (File.Exists(_gridLayoutPath))
                {
                    gridView1.RestoreLayoutFromXml(_gridLayoutPath);
                }
                else
                {
                    gridView1.OptionsView.ShowFooter = true;
                }
            }
            catch (Exception)
            {
                // A failure in any of the three restores lands here and skips the restores after
                // it in the try. A bad pivot file, for example, leaves the chart and the grid
                // unrestored. Choosing OK deletes all three files, so only the next opening uses
                // the defaults. File.Delete does not throw for a file that is missing.
                if (XtraMessageBox.Show("Không thể phục hồi layout đã được lưu trước đó, bạn có muốn phục hồi lại layout mặc định",
                    "Lỗi khi phục hồi layout", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    try
                    {
                        File.Delete(_pivotLayoutPath);
                        File.Delete(_gridLayoutPath);
                        File.Delete(_chartLayoutPath);
                        
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("Không thể phục hồi layout mặc định",
                            "Lỗi khi phục hồi layout mặc đinh", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
            // This runs after the layouts are restored, so these formats replace any that a saved
            // layout carried. Date columns get the shared Vietnamese date format. Decimal columns
            // get "0,#", a grouped whole number; in an en-US culture, 1234567.89 shows as
            // "1,234,568".
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if (gridView1.Columns[i].DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                {
                    gridView1.Columns[i].DisplayFormat.FormatString = DateTimeUtil.VietnameseFormatString;
                }
                else if (gridView1.Columns[i].ColumnType == typeof(decimal))
                {
                    gridView1.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView1.Columns[i].DisplayFormat.FormatString = "0,#";
                }
            }
            // Pivot DateTime fields show their values as short dates. Decimal fields use the same
            // "0,#" grouped whole-number format for their cells.
            for (int i = 0; i < pivotGridControl1.Fields.Count; i++)
            {
                if (pivotGridControl1.Fields[i].DataType == typeof(DateTime))
                {
                    pivotGridControl1.Fields[i].ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    pivotGridControl1.Fields[i].ValueFormat.FormatString = "d";
                }
                else if (pivotGridControl1.Fields[i].DataType == typeof(decimal))
                {
                    pivotGridControl1.Fields[i].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    pivotGridControl1.Fields[i].CellFormat.FormatString = "0,#";

                }
            }
            // Cleared so that closing this newly filled form saves the layouts again.
            _resetLayout = false;
            // The status bar shows the header on one line. Every header line begins with '\n', so
            // the text starts with '|', for example "|A|B".
            toolStripStatusLabel_Title.Text = _header.Replace('\n', '|');
            gridView1.OptionsView.RowAutoHeight = true;
            
            
            ELVELIAContext.MainFrm.AddChildFrm(this);
        }

        /// <summary>
        /// Refreshes the chart, then points every series at the given table. Any exception is
        /// swallowed, so a chart problem cannot abort Execute or reach its layout-recovery prompt.
        /// </summary>
        private void PopuplateDataToSeries(DataTable tb)
        {
            try
            {
                chartControl1.RefreshData();
                chartControl1.Refresh();
                for (int i = 0; i < chartControl1.Series.Count; i++)
                {
                    chartControl1.Series[i].DataSource = tb;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs from FormClosing. It writes all three layouts to the per-report paths unless
        /// _resetLayout is set, in which case none of the three is written, not only the one that
        /// was reset. Save errors are ignored, so closing is never blocked.
        /// </summary>
        private void Savelayout()
        {
            if (!_resetLayout)
            {
                try
                {

                    gridView1.SaveLayoutToXml(_gridLayoutPath);
                    pivotGridControl1.SaveLayoutToXml(_pivotLayoutPath);
                    chartControl1.SaveToFile(_chartLayoutPath);
                }
                catch (Exception)
                {
                    
                }
            }
        }

        /// <summary>
        /// This overload returns early when the DataSet is null or holds no tables. It builds a
        /// shorter header with no counter, adds no pivot cell selection and no chartControl2
        /// binding, and when a layout restore fails it offers to delete the saved layout files. It
        /// also calls Show() itself instead of AddChildFrm.
        /// </summary>
        public void Execute(OtherFrms.AdminReportFrm frm, DataSet ds)
        {
            if (ds == null || ds.Tables.Count <= 0)
            {
                return;
            }
            _gridLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_Layout.xml", frm.CurrentReport.ID);
            _pivotLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_PV.layout", frm.CurrentReport.ID);
            _chartLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_Chart.layout", frm.CurrentReport.ID);
            _report = frm.CurrentReport;
            _title = _report.Name;
            Text = _title;


            // This line assigns _header instead of appending to it, so any header text that was
            // already there is replaced when a customer is set.
            if (!string.IsNullOrEmpty(frm.Customer))
            {
                _header = string.Format("\nKhách hàng: {0}", frm.Customer);
            }
            if (!string.IsNullOrEmpty(frm.Contract))
            {
                _header += string.Format("\nHợp đồng: {0}", frm.Contract);
            }
            if (!string.IsNullOrEmpty(frm.ContractSection))
            {
                _header += string.Format("\nĐiều khoản: {0}", frm.ContractSection);
            }

            if (!string.IsNullOrEmpty(frm.BookSchedule))
            {
                _header += string.Format("\nLịch Book: {0}", frm.BookSchedule);
            }
            if (frm.FromDate != DateTime.MinValue)
            {
                _header += string.Format("\nTừ ngày {0:d} ", frm.FromDate);
            }
            if (frm.ToDate != DateTime.MinValue)
            {
                _header += string.Format("đến ngày {0:d}", frm.ToDate);
            }

            if (!string.IsNullOrEmpty(frm.FromBlock))
            {
                _header += string.Format("\nBlock: {0}", frm.FromBlock);
            }
            // As in the other overloads, every view is bound to table 0.
            _tb = ds.Tables[0];
            gridControl1.DataSource = _tb;
            pivotGridControl1.DataSource = _tb;
            chartControl1.DataSource = _tb;

            try
            {
                if (File.Exists(_pivotLayoutPath))
                {
                    pivotGridControl1.RestoreLayoutFromXml(_pivotLayoutPath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                }
                else
                {
                    pivotGridControl1.RetrieveFields();
                }
                if (File.Exists(_gridLayoutPath))
                {
                    gridView1.RestoreLayoutFromXml(_gridLayoutPath);
                }
                else
                {
                    gridView1.OptionsView.ShowFooter = true;
                }
                // Here the chart is restored after the grid, and the series are rebound inline
                // instead of through PopuplateDataToSeries. A chart exception therefore reaches
                // the catch below and triggers the prompt to delete the layouts.
                if (File.Exists(_chartLayoutPath))
                {
                    chartControl1.LoadFromFile(_chartLayoutPath);
                    chartControl1.RefreshData();
                    chartControl1.Refresh();
                    for (int i = 0; i < chartControl1.Series.Count; i++)
                    {
                        chartControl1.Series[i].DataSource = _tb;
                    }
                }
            }
            catch (Exception)
            {
                if (XtraMessageBox.Show("Không thể phục hồi layout đã được lưu trước đó, bạn có muốn phục hồi lại layout mặc định",
                    "Lỗi khi phục hồi layout", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    try
                    {
                        File.Delete(_pivotLayoutPath);
                        File.Delete(_gridLayoutPath);
                        File.Delete(_chartLayoutPath);
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("Không thể phục hồi layout mặc định",
                            "Lỗi khi phục hồi layout mặc đinh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Clears the reset flag so that the layouts are saved again on close.
            _resetLayout = false;
            gridView1.OptionsView.RowAutoHeight = true;

            Show();
        }

        /// <summary>
        /// Builds a print preview from three links in order: a header link, the component of the
        /// current tab, and a footer link, all in landscape. The pivot gridControl variable is the
        /// same control, not a copy. Its filter, data and column header areas are hidden for
        /// printing and turned back on after the modal preview closes. They are always set to true
        /// afterwards, whatever they were before.
        /// </summary>
        private void simpleButton_Print_Click(object sender, EventArgs e)
        {
            CompositeLink compositeLink = new CompositeLink(new PrintingSystem());
            PrintableComponentLink link2 = new PrintableComponentLink();
            
            if (xtraTabControl_Grid.SelectedTabPageIndex == 0)
            {
                link2.Component = gridControl1;
            }
            else if (xtraTabControl_Grid.SelectedTabPageIndex == 1)
            {
                PivotGridControl pivotGridControl = pivotGridControl1;
                pivotGridControl.OptionsView.ShowFilterHeaders = false;
                pivotGridControl.OptionsView.ShowDataHeaders = false;
                pivotGridControl.OptionsView.ShowColumnHeaders = false;
                link2.Component = pivotGridControl;
            }
            else
            {
                link2.Component = chartControl1;

            }
            link2.Landscape = true;

            // The header link draws the title and filter text in its detail header area. The
            // footer link's handler draws nothing.
            Link headerLink = new Link();
            headerLink.CreateDetailHeaderArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);
            Link footerLink = new Link();
            footerLink.CreateDetailFooterArea += new CreateAreaEventHandler(footerLink_CreateDetailArea);

            compositeLink.Links.Add(headerLink);
            compositeLink.Links.Add(link2);
            compositeLink.Links.Add(footerLink);
            compositeLink.Landscape = true;

            // The composite link's custom paper size is stored in the size field; nothing else
            // here reads it.
            size = compositeLink.CustomPaperSize;
            compositeLink.ShowPreviewDialog();
            pivotGridControl1.OptionsView.ShowFilterHeaders = true;
            pivotGridControl1.OptionsView.ShowDataHeaders = true;
            pivotGridControl1.OptionsView.ShowColumnHeaders = true;
        }

        void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
        }

        /// <summary>
        /// Draws two centered text bricks 870 units wide, whatever the paper size. The title is
        /// 18pt at y 0 and 30 high. The header is 14pt at y 30 and 100 + counter * 10 high, so four
        /// filter lines give a height of 140.
        /// </summary>
        void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            TextBrick brick = new TextBrick(BorderSide.None, 0, Color.White, Color.White, Color.Black);
            brick.Text = _title;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            brick.Rect = new RectangleF(0, 0, 870, 30);
            brick.Font = new Font("Arial", 18, FontStyle.Bold);
            e.Graph.DrawBrick(brick);

            brick = new TextBrick(BorderSide.None, 0, Color.White, Color.White, Color.Black);
            brick.Text = _header;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            brick.Rect = new RectangleF(0, 30, 870, 100 + counter * 10);
            brick.Font = new Font("Arial", 14, FontStyle.Bold);
            e.Graph.DrawBrick(brick);
        }

        /// <summary>
        /// The grid tab opens the grid's column chooser. Any other tab, including the chart tab,
        /// opens the pivot field list.
        /// </summary>
        private void simpleButton_ChooseColumns_Click(object sender, EventArgs e)
        {
            if (xtraTabControl_Grid.SelectedTabPageIndex == 0)
            {
                gridView1.ColumnsCustomization();
            }
            else
            {
                pivotGridControl1.FieldsCustomization();
            }
        }

        /// <summary>
        /// Turns on the footer and gives every column a Sum summary shown with the plain "{0}"
        /// format, whatever the column's type.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            gridView1.OptionsView.ShowFooter = true;
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].SummaryItem.Assign(new GridSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                    gridView1.Columns[i].FieldName, "{0}"));
            }
        }

        /// <summary>
        /// Exports only the current tab's layout to a file the user picks. This is separate from
        /// the per-report files that Savelayout writes on close. The grid and pivot write XML even
        /// though the file name ends in .layout.
        /// </summary>
        private void simpleButton_SaveLayout_Click(object sender, EventArgs e)
        {
            SaveFileDialog f1 = new SaveFileDialog();
            f1.Filter = "Layout files (*.layout)|*.layout";
            f1.DefaultExt = "layout";
            
            if (f1.ShowDialog() == DialogResult.OK)
            {
                if (xtraTabControl_Grid.SelectedTabPageIndex == 0)
                {
                    gridView1.SaveLayoutToXml(f1.FileName);
                }
                else if (xtraTabControl_Grid.SelectedTabPageIndex == 1)
                {
                    pivotGridControl1.SaveLayoutToXml(f1.FileName);
                }
                else
                {
                    chartControl1.SaveToFile(f1.FileName);
                }
            }
        }

        /// <summary>
        /// Loads a user-chosen layout into the current tab only. Because Savelayout runs on close,
        /// the loaded layout then becomes that report's saved layout. On failure, the current
        /// layout stays and a message is shown.
        /// </summary>
        private void simpleButton_RestoreLayout_Click(object sender, EventArgs e)
        {
            OpenFileDialog f1 = new OpenFileDialog();
            f1.Filter =

                 "Layout files (*.layout)|*.layout";
            f1.DefaultExt = "layout";
            if (f1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (xtraTabControl_Grid.SelectedTabPageIndex == 0)
                    {
                        gridView1.RestoreLayoutFromXml(f1.FileName);
                    }
                    else if (xtraTabControl_Grid.SelectedTabPageIndex == 1)
                    {
                        pivotGridControl1.RestoreLayoutFromXml(f1.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);

                    }
                    else
                    {
                        chartControl1.LoadFromFile(f1.FileName);
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("Không thể phục hồi layout theo file layout đã được chọn, bạn hãy thử chọn 1 layout khác",
                            "Lỗi khi phục hồi layout", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Hides the add/delete condition toolbar and opens or closes the side panel listing
        /// columns, fields or series.
        /// </summary>
        private void simpleButton_ColCustomize_Click(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            _propertyStyle = 0;
            ShowFieldCustomize();
        }

        /// <summary>
        /// Binds the combo box to the current tab's columns, pivot fields or chart series, and the
        /// property grid edits the selected object directly, so changes apply at once. The last
        /// line toggles the panel, so a second call closes it.
        /// </summary>
        private void ShowFieldCustomize()
        {
            if (xtraTabControl_Grid.SelectedTabPageIndex == 0)
            {
                comboBox_Field.DataSource = gridView1.Columns;
            }
            else if (xtraTabControl_Grid.SelectedTabPageIndex == 1)
            {
                comboBox_Field.DataSource = pivotGridControl1.Fields;
            }
            else
            {
                comboBox_Field.DataSource = chartControl1.Series;
            }
            comboBox_Field.DisplayMember = "FieldName";
            propertyGrid_ColProperties.SelectedObject = comboBox_Field.SelectedItem;
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
        }

        private void xtraTabControl_Grid_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            simpleButton_ChartOption.Visible = xtraTabControl_Grid.SelectedTabPageIndex == 2; // chart
            simpleButton_RowFormat.Visible = xtraTabControl_Grid.SelectedTabPageIndex != 2;// grid
            simpleButton_ColCustomize.Visible = xtraTabControl_Grid.SelectedTabPageIndex != 2;// grid
            simpleButton_Filter.Visible = xtraTabControl_Grid.SelectedTabPageIndex != 2;// grid
            // Since ShowFieldCustomize toggles the panel, switching tabs while the panel is open
            // rebinds the list to the new tab's columns and then collapses the panel. This happens
            // even if the panel was showing format conditions.
            if (!splitContainer1.Panel2Collapsed)
            {
                ShowFieldCustomize();
            }
        }

        private void simpleButton_ExitProperties_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
        }

        /// <summary>
        /// SelectedIndex is -1 when the list is empty or nothing is chosen. The delete button is
        /// enabled only for a real item, so RemoveAt always receives a valid index.
        /// </summary>
        private void comboBox_Field_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            toolStripButton_DeleteCondition.Enabled = comboBox_Field.SelectedIndex >= 0;
            propertyGrid_ColProperties.SelectedObject = comboBox_Field.SelectedItem;
        }

        /// <summary>
        /// Deletes only the current tab's saved layout file, and only after the user confirms.
        /// Setting _resetLayout stops Savelayout from writing any of the three files on close, so
        /// layout changes on the other tabs during this session are not saved either.
        /// </summary>
        private void simpleButton_ResetLayout_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Bạn có chắc là mình muốn reset lại layout mặc định", "Reset layout", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if(xtraTabControl_Grid.SelectedTabPageIndex==0)
            {
                if(File.Exists(_gridLayoutPath))
                {
                    File.Delete(_gridLayoutPath);
                }
            }
            else if(xtraTabControl_Grid.SelectedTabPageIndex==1)
            {
                if(File.Exists(_pivotLayoutPath))
                {
                    File.Delete(_pivotLayoutPath);
                }
            }
            else
            {
                if (File.Exists(_chartLayoutPath))
                {
                    File.Delete(_chartLayoutPath);
                }
            }
            _resetLayout = true;
            XtraMessageBox.Show("Bạn hãy thoát báo biểu để cập nhật lại layout", "Cập nhật layout", MessageBoxButtons.OK,
                MessageBoxIcon.Information);

        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every close, whether from the Exit button or the window itself, passes through here and
        /// saves the layouts.
        /// </summary>
        private void GridDataRpt_FormClosing(object sender, FormClosingEventArgs e)
        {
            Savelayout();
        }

        /// <summary>
        /// On the grid tab, the filter editor opens with the first column preselected, and nothing
        /// happens when there are no columns. Any other tab toggles the pivot's prefilter; the
        /// button is hidden on the chart tab.
        /// </summary>
        private void simpleButton_Filter_Click(object sender, EventArgs e)
        {
            if (xtraTabControl_Grid.SelectedTabPageIndex == 0)
            {
                if (gridView1.Columns.Count > 0)
                {
                    gridView1.ShowFilterEditor(gridView1.Columns[0]);
                }
            }
            else
            {
                pivotGridControl1.Prefilter.ChangePrefilterVisible();
                   
            }
        }

        /// <summary>
        /// Shows the add/delete toolbar, lists the current tab's format conditions or series, and
        /// opens or closes the side panel.
        /// </summary>
        private void simpleButton_RowFormat_Click(object sender, EventArgs e)
        {
            toolStrip1.Visible = true;
            _propertyStyle = 1;
            BindConditionsToComboBox();
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
        }

        /// <summary>
        /// Adds an empty condition, or a new series bound to _tb, to the current tab. Rebinding
        /// afterwards selects the last item, which is the one just added, so it appears in the
        /// property grid ready to edit.
        /// </summary>
        private void toolStripButton_AddCondition_Click(object sender, EventArgs e)
        {
            if(xtraTabControl_Grid.SelectedTabPageIndex==0)
            {
                gridView1.FormatConditions.Add(new StyleFormatCondition());
            }
            else if(xtraTabControl_Grid.SelectedTabPageIndex==1)
            {
                pivotGridControl1.FormatConditions.Add(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition());
            }
            else
            {
                chartControl1.Series.Add(new Series());
                if(chartControl1.Series.Count>0)
                {
                    chartControl1.Series[chartControl1.Series.Count - 1].DataSource = _tb;
                }
            }
            BindConditionsToComboBox();
        }

        private void BindConditionsToComboBox()
        {
            // The data source is cleared first so that binding the same collection again really
            // refreshes the list after an add or a remove.
            comboBox_Field.DataSource = null;
            if (xtraTabControl_Grid.SelectedTabPageIndex == 0)
            {
                comboBox_Field.DataSource = gridView1.FormatConditions;
            }
            else if (xtraTabControl_Grid.SelectedTabPageIndex == 1)
            {
                comboBox_Field.DataSource = pivotGridControl1.FormatConditions;
            }
            else
            {
                // The chart branch lists series by LegendText and returns early. The grid and
                // pivot branches list conditions by Expression instead.
                comboBox_Field.DataSource = chartControl1.Series;
                comboBox_Field.DisplayMember = "LegendText";
                propertyGrid_ColProperties.SelectedObject = comboBox_Field.SelectedItem;
                comboBox_Field.SelectedIndex = comboBox_Field.Items.Count - 1;
                return;
            }
            // Selects the last item. With an empty list this sets -1, which clears the selection
            // and disables delete through SelectedIndexChanged.
            comboBox_Field.SelectedIndex = comboBox_Field.Items.Count - 1;
            comboBox_Field.DisplayMember = "Expression";
        }

        /// <summary>
        /// Removes the item at the combo's index. This relies on the combo being bound to the same
        /// collection in the same order, which BindConditionsToComboBox ensures. After the remove,
        /// the list is rebound and the new last item is selected.
        /// </summary>
        private void toolStripButton_DeleteCondition_Click(object sender, EventArgs e)
        {
            if (xtraTabControl_Grid.SelectedTabPageIndex == 0)
            {
                gridView1.FormatConditions.RemoveAt(comboBox_Field.SelectedIndex);
            }
            else if (xtraTabControl_Grid.SelectedTabPageIndex == 1)
            {
                pivotGridControl1.FormatConditions.RemoveAt(comboBox_Field.SelectedIndex);
            }
            else
            {
                chartControl1.Series.RemoveAt(comboBox_Field.SelectedIndex);
            }
            BindConditionsToComboBox();
        }

        private void GridDataRpt_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists the chart's series by legend text, toggles the side panel and selects the last
        /// series for editing.
        /// </summary>
        private void simpleButton_ChartOption_Click(object sender, EventArgs e)
        {
            comboBox_Field.DataSource = null;
            comboBox_Field.DataSource = chartControl1.Series;
            comboBox_Field.DisplayMember = "LegendText";
            propertyGrid_ColProperties.SelectedObject = comboBox_Field.SelectedItem;
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
            comboBox_Field.SelectedIndex = comboBox_Field.Items.Count - 1;
        }

        private void xtraTabControl_Grid_TabIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs _report.Query again and binds the new table to all three views. Layouts, header and
        /// status text stay as they are. If the query returns no tables, the views keep their old
        /// data.
        /// </summary>
        private void simpleButton_Reload_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            _dBProvider.ExecuteQuery(_report.Query, out ds);
            if (ds == null || ds.Tables.Count <= 0)
            {
                return;
            }
            // For the "ThoiLuong" report, the new DataSet goes through
            // ReportFilterFrm.CreateRemainingDur before it is bound.
            if (_report.ID == "ThoiLuong")
            {
                OtherFrms.ReportFilterFrm.CreateRemainingDur(ds);
            }
            DataTable tb = ds.Tables[0];
            gridControl1.DataSource = tb;
            gridControl1.RefreshDataSource();
            pivotGridControl1.DataSource = tb;
            pivotGridControl1.RefreshData();
            // Chart rebinding errors are swallowed, so the grid and pivot keep their new data even
            // when the chart fails.
            try
            {
                chartControl1.DataSource = tb;
                chartControl1.RefreshData();
                for(int i=0;i<chartControl1.Series.Count;i++)
                {
                    chartControl1.Series[i].DataSource = tb;
                }
            }
            catch (Exception)
            {
                
            }
        }

        private void pivotGridControl1_CellClick(object sender, DevExpress.XtraPivotGrid.PivotCellEventArgs e)
        {

        }

        /// <summary>
        /// This works only for the "PlanGRP" report and only while ELVELIAContext.GRP is null. GRP is
        /// set just for the duration of the Display call, so it also blocks reentry while the
        /// detail form is open. The row field value of the focused cell is used as the book
        /// schedule code.
        /// </summary>
        private void pivotGridControl1_CellDoubleClick(object sender, DevExpress.XtraPivotGrid.PivotCellEventArgs e)
        {
            if (_report.ID == "PlanGRP" && ELVELIAContext.GRP == null)
            {
                // The cell info is read from the pivot's focused cell, not from the event
                // arguments.
                Point index = pivotGridControl1.Cells.FocusedCell;
                PivotCellEventArgs info = pivotGridControl1.Cells.GetCellInfo(index.X, index.Y);
                // If any step finds nothing (no cell info, no row field, no value, or no schedule
                // with that code), the method returns without opening a form.
                if (info == null || info.RowField == null) return;
                var identity = info.GetFieldValue(info.RowField);
                if (identity == null) return;
                var schedule = BookScheduler.GetBookSchedulerByCode(identity.ToString());
                if (schedule == null) return;
                // The finally block clears GRP even if Display throws, so a failed detail form
                // does not block later double clicks.
                ELVELIAContext.GRP = new PresentationServices.ViewObjects.GRPModel();
                try
                {
                    BookingFrms.DetailBookingFrm frm = new BookingFrms.DetailBookingFrm();
                    frm.Display(schedule.ID);
                }
                finally
                {
                    ELVELIAContext.GRP = null;
                }

            }
        }

        /// <summary>
        /// Mirrors the ReportFilterFrm overload step by step, reading the same filter properties
        /// from a ReportFilterkenhFrm. The only difference is that this filter form is not stored
        /// in _filters.
        /// </summary>
        public void Execute(OtherFrms.ReportFilterkenhFrm frm, DataSet ds)
        {
            _gridLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_Layout.xml", frm.CurrentReport.ID);
            _pivotLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_PV.layout", frm.CurrentReport.ID);
            _chartLayoutPath = Global.Global.RefPath + string.Format(@"\Layouts\{0}_Chart.layout", frm.CurrentReport.ID);
            _report = frm.CurrentReport;
            _title = _report.Name;
            Text = _title;
            counter = 0;
            if (!string.IsNullOrEmpty(frm.Contract))
            {
                _header += string.Format("\nHợp đồng: {0}", frm.Contract);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.ContractSection))
            {
                _header += string.Format("\nĐiều khoản: {0}", frm.ContractSection);
                counter++;
            }

            if (!string.IsNullOrEmpty(frm.BookSchedule))
            {
                _header += string.Format("\nLịch Book: {0}", frm.BookSchedule);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.Product))
            {
                _header += string.Format("\nSản phẩm: {0}", frm.Product);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.Tape))
            {
                _header += string.Format("\nBăng hình: {0}", frm.Tape);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.BookSchedule))
            {
                _header += string.Format("\nLịch Book: {0}", frm.BookSchedule);
                counter++;
            }

            if (frm.FromDate != DateTime.MinValue)
            {
                _header += string.Format("\nTừ ngày {0:d} ", frm.FromDate);
                counter++;
            }
            if (frm.ToDate != DateTime.MinValue)
            {
                _header += string.Format("đến ngày {0:d}", frm.ToDate);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.FromBlock))
            {
                _header += string.Format("\nTừ vệt giờ: {0}", frm.FromBlock);
                counter++;
            }
            if (!string.IsNullOrEmpty(frm.ToBlock))
            {
                _header += string.Format("\nĐến vệt giờ: {0}", frm.ToBlock);
                counter++;
            }
            // Table 0 must exist here as well, because this overload does not check the DataSet
            // first.
            _tb = ds.Tables[0];
            gridControl1.DataSource = _tb;
            pivotGridControl1.DataSource = _tb;
            chartControl1.DataSource = _tb;
            pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;
            Point[] points = new Point[pivotGridControl1.Cells.ColumnCount * 2];
            for (int i = 0; i < pivotGridControl1.Cells.ColumnCount; i++)
            {
                points[i] = new Point(i, 0);
                points[i + pivotGridControl1.Cells.ColumnCount] = new Point(i, 2);
            }

            pivotGridControl1.Cells.MultiSelection.SetSelection(points);

            // Same restore order as the ReportFilterFrm overload: pivot, then chart with
            // chartControl2 bound to the pivot, then grid. A failure in any of them leads to the
            // same prompt to delete all three files.
            try
            {
                if (File.Exists(_pivotLayoutPath))
                {
                    pivotGridControl1.RestoreLayoutFromXml(_pivotLayoutPath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                }
                else
                {
                    pivotGridControl1.RetrieveFields();
                }
                if (File.Exists(_chartLayoutPath))
                {
                    chartControl1.LoadFromFile(_chartLayoutPath);
                    PopuplateDataToSeries(_tb);
                    chartControl2.DataSource = pivotGridControl1;
                    chartControl2.SeriesDataMember = "Series";
                    chartControl2.SeriesTemplate.ArgumentDataMember = "Arguments";
                    chartControl2.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
                    chartControl2.SeriesTemplate.LegendPointOptions.PointView = PointView.ArgumentAndValues;
                }
                if (File.Exists(_gridLayoutPath))
                {
                    gridView1.RestoreLayoutFromXml(_gridLayoutPath);
                }
                else
                {
                    gridView1.OptionsView.ShowFooter = true;
                }
            }
            catch (Exception)
            {
                if (XtraMessageBox.Show("Không thể phục hồi layout đã được lưu trước đó, bạn có muốn phục hồi lại layout mặc định",
                    "Lỗi khi phục hồi layout", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    try
                    {
                        File.Delete(_pivotLayoutPath);
                        File.Delete(_gridLayoutPath);
                        File.Delete(_chartLayoutPath);

                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("Không thể phục hồi layout mặc định",
                            "Lỗi khi phục hồi layout mặc đinh", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
            // These formats are applied after the restore, so they replace any formats saved in a
            // layout, as in the other overload.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if (gridView1.Columns[i].DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                {
                    gridView1.Columns[i].DisplayFormat.FormatString = DateTimeUtil.VietnameseFormatString;
                }
                else if (gridView1.Columns[i].ColumnType == typeof(decimal))
                {
                    gridView1.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView1.Columns[i].DisplayFormat.FormatString = "0,#";
                }
            }
            for (int i = 0; i < pivotGridControl1.Fields.Count; i++)
            {
                if (pivotGridControl1.Fields[i].DataType == typeof(DateTime))
                {
                    pivotGridControl1.Fields[i].ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    pivotGridControl1.Fields[i].ValueFormat.FormatString = "d";
                }
                else if (pivotGridControl1.Fields[i].DataType == typeof(decimal))
                {
                    pivotGridControl1.Fields[i].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    pivotGridControl1.Fields[i].CellFormat.FormatString = "0,#";

                }
            }
            _resetLayout = false;
            toolStripStatusLabel_Title.Text = _header.Replace('\n', '|');
            gridView1.OptionsView.RowAutoHeight = true;


            // The form is handed to the main window here rather than shown directly.
            ELVELIAContext.MainFrm.AddChildFrm(this);
        }
    }
}
