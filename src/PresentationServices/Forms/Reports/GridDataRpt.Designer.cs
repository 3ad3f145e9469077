namespace ELVELIA.PresentationServices.Forms.Reports
{
    partial class GridDataRpt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel1 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView1 = new DevExpress.XtraCharts.Pie3DSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridDataRpt));
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.melriTra_SepDataSet = new MELRITRA_SepDataSet();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl_Grid = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.customerTableAdapter = new ELVELIA.MELRITRA_SepDataSetTableAdapters.CustomerTableAdapter();
            this.simpleButton_Print = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ChooseColumns = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_RestoreLayout = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ColCustomize = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_DeleteCondition = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_AddCondition = new System.Windows.Forms.ToolStripButton();
            this.comboBox_Field = new System.Windows.Forms.ComboBox();
            this.propertyGrid_ColProperties = new System.Windows.Forms.PropertyGrid();
            this.simpleButton_ResetLayout = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Filter = new DevExpress.XtraEditors.SimpleButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Title = new System.Windows.Forms.ToolStripStatusLabel();
            this.simpleButton_RowFormat = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ChartOption = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Reload = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.melriTra_SepDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Grid)).BeginInit();
            this.xtraTabControl_Grid.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.DataMember = "Customer";
            this.customerBindingSource.DataSource = this.melriTra_SepDataSet;
            // 
            // melriTra_SepDataSet
            // 
            this.melriTra_SepDataSet.DataSetName = "MELRITRA_SepDataSet";
            this.melriTra_SepDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsChartDataSource.ChartDataVertical = false;
            this.pivotGridControl1.OptionsChartDataSource.ShowColumnCustomTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ShowColumnGrandTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ShowColumnTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ShowRowCustomTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ShowRowGrandTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ShowRowTotals = false;
            this.pivotGridControl1.OptionsLayout.Columns.StoreAllOptions = true;
            this.pivotGridControl1.OptionsLayout.Columns.StoreAppearance = true;
            this.pivotGridControl1.OptionsLayout.StoreAllOptions = true;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(738, 369);
            this.pivotGridControl1.TabIndex = 2;
            this.pivotGridControl1.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotGridControl1_CellDoubleClick);
            this.pivotGridControl1.CellClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotGridControl1_CellClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(738, 449);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // xtraTabControl_Grid
            // 
            this.xtraTabControl_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Grid.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Grid.Name = "xtraTabControl_Grid";
            this.xtraTabControl_Grid.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl_Grid.Size = new System.Drawing.Size(745, 478);
            this.xtraTabControl_Grid.TabIndex = 3;
            this.xtraTabControl_Grid.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl_Grid.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Grid_SelectedPageChanged);
            this.xtraTabControl_Grid.TabIndexChanged += new System.EventHandler(this.xtraTabControl_Grid_TabIndexChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(738, 449);
            this.xtraTabPage1.Text = "Dạng lưới";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(738, 449);
            this.xtraTabPage2.Text = "Dạng Pivot";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Collapsed = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.pivotGridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.chartControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(738, 449);
            this.splitContainerControl1.SplitterPosition = 369;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // chartControl2
            // 
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl2.Location = new System.Drawing.Point(0, 0);
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.RuntimeHitTesting = false;
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            pointSeriesLabel1.LineVisible = true;
            this.chartControl2.SeriesTemplate.Label = pointSeriesLabel1;
            pointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            this.chartControl2.SeriesTemplate.LegendPointOptions = pointOptions1;
            this.chartControl2.SeriesTemplate.SynchronizePointOptions = false;
            this.chartControl2.SeriesTemplate.View = lineSeriesView1;
            this.chartControl2.Size = new System.Drawing.Size(738, 74);
            this.chartControl2.TabIndex = 4;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.chartControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(738, 449);
            this.xtraTabPage3.Text = "Biểu đồ";
            // 
            // chartControl1
            // 
            this.chartControl1.DataAdapter = this.customerTableAdapter;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl1.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            pie3DSeriesLabel1.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = pie3DSeriesLabel1;
            this.chartControl1.SeriesTemplate.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            this.chartControl1.SeriesTemplate.View = pie3DSeriesView1;
            this.chartControl1.Size = new System.Drawing.Size(738, 449);
            this.chartControl1.TabIndex = 0;
            // 
            // customerTableAdapter
            // 
            this.customerTableAdapter.ClearBeforeFill = true;
            // 
            // simpleButton_Print
            // 
            this.simpleButton_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Print.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Print.Image")));
            this.simpleButton_Print.Location = new System.Drawing.Point(404, 487);
            this.simpleButton_Print.Name = "simpleButton_Print";
            this.simpleButton_Print.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_Print.TabIndex = 0;
            this.simpleButton_Print.Text = "Tạo báo biểu";
            this.simpleButton_Print.Click += new System.EventHandler(this.simpleButton_Print_Click);
            // 
            // simpleButton_ChooseColumns
            // 
            this.simpleButton_ChooseColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ChooseColumns.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ChooseColumns.Image")));
            this.simpleButton_ChooseColumns.Location = new System.Drawing.Point(502, 487);
            this.simpleButton_ChooseColumns.Name = "simpleButton_ChooseColumns";
            this.simpleButton_ChooseColumns.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_ChooseColumns.TabIndex = 1;
            this.simpleButton_ChooseColumns.Text = "Chọn cột";
            this.simpleButton_ChooseColumns.Click += new System.EventHandler(this.simpleButton_ChooseColumns_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(894, 487);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_Exit.TabIndex = 4;
            this.simpleButton_Exit.Text = "Thoát";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // simpleButton_SaveLayout
            // 
            this.simpleButton_SaveLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_SaveLayout.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SaveLayout.Image")));
            this.simpleButton_SaveLayout.Location = new System.Drawing.Point(796, 487);
            this.simpleButton_SaveLayout.Name = "simpleButton_SaveLayout";
            this.simpleButton_SaveLayout.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_SaveLayout.TabIndex = 3;
            this.simpleButton_SaveLayout.Text = "Lưu layout";
            this.simpleButton_SaveLayout.Click += new System.EventHandler(this.simpleButton_SaveLayout_Click);
            // 
            // simpleButton_RestoreLayout
            // 
            this.simpleButton_RestoreLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_RestoreLayout.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RestoreLayout.Image")));
            this.simpleButton_RestoreLayout.Location = new System.Drawing.Point(600, 487);
            this.simpleButton_RestoreLayout.Name = "simpleButton_RestoreLayout";
            this.simpleButton_RestoreLayout.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_RestoreLayout.TabIndex = 2;
            this.simpleButton_RestoreLayout.Text = "Chọn layout";
            this.simpleButton_RestoreLayout.Click += new System.EventHandler(this.simpleButton_RestoreLayout_Click);
            // 
            // simpleButton_ColCustomize
            // 
            this.simpleButton_ColCustomize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ColCustomize.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ColCustomize.Image")));
            this.simpleButton_ColCustomize.Location = new System.Drawing.Point(306, 487);
            this.simpleButton_ColCustomize.Name = "simpleButton_ColCustomize";
            this.simpleButton_ColCustomize.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_ColCustomize.TabIndex = 1;
            this.simpleButton_ColCustomize.Text = "Tùy chỉnh cột";
            this.simpleButton_ColCustomize.Click += new System.EventHandler(this.simpleButton_ColCustomize_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(2, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xtraTabControl_Grid);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.comboBox_Field);
            this.splitContainer1.Panel2.Controls.Add(this.propertyGrid_ColProperties);
            this.splitContainer1.Size = new System.Drawing.Size(985, 478);
            this.splitContainer1.SplitterDistance = 745;
            this.splitContainer1.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_DeleteCondition,
            this.toolStripButton_AddCondition});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(236, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_DeleteCondition
            // 
            this.toolStripButton_DeleteCondition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_DeleteCondition.Enabled = false;
            this.toolStripButton_DeleteCondition.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_DeleteCondition.Image")));
            this.toolStripButton_DeleteCondition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_DeleteCondition.Name = "toolStripButton_DeleteCondition";
            this.toolStripButton_DeleteCondition.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_DeleteCondition.Text = "toolStripButton1";
            this.toolStripButton_DeleteCondition.Click += new System.EventHandler(this.toolStripButton_DeleteCondition_Click);
            // 
            // toolStripButton_AddCondition
            // 
            this.toolStripButton_AddCondition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_AddCondition.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_AddCondition.Image")));
            this.toolStripButton_AddCondition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_AddCondition.Name = "toolStripButton_AddCondition";
            this.toolStripButton_AddCondition.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_AddCondition.Text = "toolStripButton2";
            this.toolStripButton_AddCondition.Click += new System.EventHandler(this.toolStripButton_AddCondition_Click);
            // 
            // comboBox_Field
            // 
            this.comboBox_Field.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Field.FormattingEnabled = true;
            this.comboBox_Field.Location = new System.Drawing.Point(0, 28);
            this.comboBox_Field.Name = "comboBox_Field";
            this.comboBox_Field.Size = new System.Drawing.Size(236, 21);
            this.comboBox_Field.TabIndex = 6;
            this.comboBox_Field.SelectedIndexChanged += new System.EventHandler(this.comboBox_Field_SelectedIndexChanged_1);
            // 
            // propertyGrid_ColProperties
            // 
            this.propertyGrid_ColProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid_ColProperties.Location = new System.Drawing.Point(0, 51);
            this.propertyGrid_ColProperties.Name = "propertyGrid_ColProperties";
            this.propertyGrid_ColProperties.Size = new System.Drawing.Size(235, 427);
            this.propertyGrid_ColProperties.TabIndex = 5;
            // 
            // simpleButton_ResetLayout
            // 
            this.simpleButton_ResetLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ResetLayout.Image = global::ELVELIA.Properties.Resources.CLEAR_search;
            this.simpleButton_ResetLayout.Location = new System.Drawing.Point(698, 487);
            this.simpleButton_ResetLayout.Name = "simpleButton_ResetLayout";
            this.simpleButton_ResetLayout.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_ResetLayout.TabIndex = 6;
            this.simpleButton_ResetLayout.Text = "Reset layout";
            this.simpleButton_ResetLayout.Click += new System.EventHandler(this.simpleButton_ResetLayout_Click);
            // 
            // simpleButton_Filter
            // 
            this.simpleButton_Filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Filter.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Filter.Image")));
            this.simpleButton_Filter.Location = new System.Drawing.Point(101, 487);
            this.simpleButton_Filter.Name = "simpleButton_Filter";
            this.simpleButton_Filter.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_Filter.TabIndex = 7;
            this.simpleButton_Filter.Text = "Lọc dữ liệu";
            this.simpleButton_Filter.Click += new System.EventHandler(this.simpleButton_Filter_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Title});
            this.statusStrip1.Location = new System.Drawing.Point(0, 513);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(991, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_Title
            // 
            this.toolStripStatusLabel_Title.Name = "toolStripStatusLabel_Title";
            this.toolStripStatusLabel_Title.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel_Title.Text = "Status";
            // 
            // simpleButton_RowFormat
            // 
            this.simpleButton_RowFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_RowFormat.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RowFormat.Image")));
            this.simpleButton_RowFormat.Location = new System.Drawing.Point(199, 487);
            this.simpleButton_RowFormat.Name = "simpleButton_RowFormat";
            this.simpleButton_RowFormat.Size = new System.Drawing.Size(101, 23);
            this.simpleButton_RowFormat.TabIndex = 9;
            this.simpleButton_RowFormat.Text = "Tùy chỉnh dòng";
            this.simpleButton_RowFormat.Click += new System.EventHandler(this.simpleButton_RowFormat_Click);
            // 
            // simpleButton_ChartOption
            // 
            this.simpleButton_ChartOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ChartOption.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ChartOption.Image")));
            this.simpleButton_ChartOption.Location = new System.Drawing.Point(502, 487);
            this.simpleButton_ChartOption.Name = "simpleButton_ChartOption";
            this.simpleButton_ChartOption.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_ChartOption.TabIndex = 1;
            this.simpleButton_ChartOption.Text = "Tùy chỉnh ";
            this.simpleButton_ChartOption.Visible = false;
            this.simpleButton_ChartOption.Click += new System.EventHandler(this.simpleButton_ChartOption_Click);
            // 
            // simpleButton_Reload
            // 
            this.simpleButton_Reload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Reload.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Reload.Image")));
            this.simpleButton_Reload.Location = new System.Drawing.Point(4, 487);
            this.simpleButton_Reload.Name = "simpleButton_Reload";
            this.simpleButton_Reload.Size = new System.Drawing.Size(92, 23);
            this.simpleButton_Reload.TabIndex = 7;
            this.simpleButton_Reload.Text = "Đọc lại dữ liệu";
            this.simpleButton_Reload.Click += new System.EventHandler(this.simpleButton_Reload_Click);
            // 
            // GridDataRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 535);
            this.Controls.Add(this.simpleButton_RowFormat);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.simpleButton_Reload);
            this.Controls.Add(this.simpleButton_Filter);
            this.Controls.Add(this.simpleButton_ResetLayout);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.simpleButton_ChartOption);
            this.Controls.Add(this.simpleButton_ColCustomize);
            this.Controls.Add(this.simpleButton_RestoreLayout);
            this.Controls.Add(this.simpleButton_SaveLayout);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.simpleButton_ChooseColumns);
            this.Controls.Add(this.simpleButton_Print);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GridDataRpt";
            this.Text = "Báo biểu lưới";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridDataRpt_FormClosing);
            this.Load += new System.EventHandler(this.GridDataRpt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.melriTra_SepDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Grid)).EndInit();
            this.xtraTabControl_Grid.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Grid;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Print;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ChooseColumns;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SaveLayout;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RestoreLayout;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ColCustomize;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ComboBox comboBox_Field;
        private System.Windows.Forms.PropertyGrid propertyGrid_ColProperties;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ResetLayout;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Filter;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Title;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RowFormat;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_DeleteCondition;
        private System.Windows.Forms.ToolStripButton toolStripButton_AddCondition;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private ELVELIA.MELRITRA_SepDataSetTableAdapters.CustomerTableAdapter customerTableAdapter;
        private MELRITRA_SepDataSet melriTra_SepDataSet;
        private System.Windows.Forms.BindingSource customerBindingSource;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ChartOption;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Reload;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    }
}
