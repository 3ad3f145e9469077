namespace ELVELIA.PresentationServices.Forms
{
    partial class ListObjectsFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used. The detail form belongs to this list, so it goes
        /// with it.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (_detailFrm != null && !_detailFrm.IsDisposed)
                {
                    _detailFrm.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.splitContainer_List = new System.Windows.Forms.SplitContainer();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.button_HideSearch = new System.Windows.Forms.Button();
            this.label_SearchTitle = new System.Windows.Forms.Label();
            this.label_SearchField = new System.Windows.Forms.Label();
            this.comboBox_SearchFields = new System.Windows.Forms.ComboBox();
            this.label_Operation = new System.Windows.Forms.Label();
            this.comboBox_Operations = new System.Windows.Forms.ComboBox();
            this.button_AddSearchFilter = new System.Windows.Forms.Button();
            this.panel_Labels = new System.Windows.Forms.Panel();
            this.panel_Filters = new System.Windows.Forms.Panel();
            this.button_ClearSearch = new System.Windows.Forms.Button();
            this.button_Search = new System.Windows.Forms.Button();
            this.panel_Browse = new System.Windows.Forms.Panel();
            this.button_Choose = new System.Windows.Forms.Button();
            this.button_CancelBrowse = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel_Browse.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Main.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_Main.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Main.Name = "splitContainer_Main";
            // 
            // splitContainer_Main.Panel1
            // 
            this.splitContainer_Main.Panel1.Controls.Add(this.splitContainer_List);
            // 
            // splitContainer_Main.Panel2
            // 
            this.splitContainer_Main.Panel2.Controls.Add(this.button_HideSearch);
            this.splitContainer_Main.Panel2.Controls.Add(this.label_SearchTitle);
            this.splitContainer_Main.Panel2.Controls.Add(this.label_SearchField);
            this.splitContainer_Main.Panel2.Controls.Add(this.comboBox_SearchFields);
            this.splitContainer_Main.Panel2.Controls.Add(this.label_Operation);
            this.splitContainer_Main.Panel2.Controls.Add(this.comboBox_Operations);
            this.splitContainer_Main.Panel2.Controls.Add(this.button_AddSearchFilter);
            this.splitContainer_Main.Panel2.Controls.Add(this.panel_Labels);
            this.splitContainer_Main.Panel2.Controls.Add(this.panel_Filters);
            this.splitContainer_Main.Panel2.Controls.Add(this.button_ClearSearch);
            this.splitContainer_Main.Panel2.Controls.Add(this.button_Search);
            this.splitContainer_Main.Size = new System.Drawing.Size(859, 514);
            this.splitContainer_Main.SplitterDistance = 627;
            this.splitContainer_Main.TabIndex = 0;
            // 
            // splitContainer_List
            // 
            this.splitContainer_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_List.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_List.Name = "splitContainer_List";
            this.splitContainer_List.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_List.Panel1Collapsed = true;
            // 
            // splitContainer_List.Panel2
            // 
            this.splitContainer_List.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer_List.Size = new System.Drawing.Size(627, 514);
            this.splitContainer_List.SplitterDistance = 120;
            this.splitContainer_List.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(627, 514);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // button_HideSearch
            // 
            this.button_HideSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_HideSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HideSearch.Location = new System.Drawing.Point(198, 3);
            this.button_HideSearch.Name = "button_HideSearch";
            this.button_HideSearch.Size = new System.Drawing.Size(24, 22);
            this.button_HideSearch.TabIndex = 0;
            this.button_HideSearch.Text = "»";
            this.toolTip1.SetToolTip(this.button_HideSearch, "Ẩn khung tìm kiếm (F3 để hiện lại)");
            this.button_HideSearch.UseVisualStyleBackColor = true;
            this.button_HideSearch.Click += new System.EventHandler(this.button_HideSearch_Click);
            // 
            // label_SearchTitle
            // 
            this.label_SearchTitle.AutoSize = true;
            this.label_SearchTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_SearchTitle.Location = new System.Drawing.Point(3, 0);
            this.label_SearchTitle.Name = "label_SearchTitle";
            this.label_SearchTitle.Size = new System.Drawing.Size(57, 13);
            this.label_SearchTitle.TabIndex = 1;
            this.label_SearchTitle.Text = "Tìm kiếm";
            // 
            // label_SearchField
            // 
            this.label_SearchField.AutoSize = true;
            this.label_SearchField.Location = new System.Drawing.Point(3, 15);
            this.label_SearchField.Name = "label_SearchField";
            this.label_SearchField.Size = new System.Drawing.Size(40, 13);
            this.label_SearchField.TabIndex = 2;
            this.label_SearchField.Text = "Trường";
            // 
            // comboBox_SearchFields
            // 
            this.comboBox_SearchFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SearchFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SearchFields.FormattingEnabled = true;
            this.comboBox_SearchFields.Location = new System.Drawing.Point(51, 12);
            this.comboBox_SearchFields.Name = "comboBox_SearchFields";
            this.comboBox_SearchFields.Size = new System.Drawing.Size(143, 21);
            this.comboBox_SearchFields.TabIndex = 3;
            this.comboBox_SearchFields.SelectedIndexChanged += new System.EventHandler(this.comboBox_SearchFields_SelectedIndexChanged);
            // 
            // label_Operation
            // 
            this.label_Operation.AutoSize = true;
            this.label_Operation.Location = new System.Drawing.Point(3, 43);
            this.label_Operation.Name = "label_Operation";
            this.label_Operation.Size = new System.Drawing.Size(45, 13);
            this.label_Operation.TabIndex = 4;
            this.label_Operation.Text = "So sánh";
            // 
            // comboBox_Operations
            // 
            this.comboBox_Operations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Operations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Operations.FormattingEnabled = true;
            this.comboBox_Operations.Location = new System.Drawing.Point(51, 40);
            this.comboBox_Operations.Name = "comboBox_Operations";
            this.comboBox_Operations.Size = new System.Drawing.Size(121, 21);
            this.comboBox_Operations.TabIndex = 5;
            // 
            // button_AddSearchFilter
            // 
            this.button_AddSearchFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AddSearchFilter.Location = new System.Drawing.Point(178, 38);
            this.button_AddSearchFilter.Name = "button_AddSearchFilter";
            this.button_AddSearchFilter.Size = new System.Drawing.Size(44, 23);
            this.button_AddSearchFilter.TabIndex = 6;
            this.button_AddSearchFilter.Text = "Thêm";
            this.toolTip1.SetToolTip(this.button_AddSearchFilter, "Thêm điều kiện tìm kiếm");
            this.button_AddSearchFilter.UseVisualStyleBackColor = true;
            this.button_AddSearchFilter.Click += new System.EventHandler(this.button_AddSearchFilter_Click);
            // 
            // panel_Labels
            // 
            this.panel_Labels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Labels.Location = new System.Drawing.Point(5, 67);
            this.panel_Labels.Name = "panel_Labels";
            this.panel_Labels.Size = new System.Drawing.Size(85, 354);
            this.panel_Labels.TabIndex = 7;
            // 
            // panel_Filters
            // 
            this.panel_Filters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Filters.Location = new System.Drawing.Point(96, 67);
            this.panel_Filters.Name = "panel_Filters";
            this.panel_Filters.Size = new System.Drawing.Size(125, 354);
            this.panel_Filters.TabIndex = 8;
            // 
            // button_ClearSearch
            // 
            this.button_ClearSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ClearSearch.Location = new System.Drawing.Point(65, 427);
            this.button_ClearSearch.Name = "button_ClearSearch";
            this.button_ClearSearch.Size = new System.Drawing.Size(75, 23);
            this.button_ClearSearch.TabIndex = 9;
            this.button_ClearSearch.Text = "Xóa lọc";
            this.toolTip1.SetToolTip(this.button_ClearSearch, "Xóa các giá trị tìm kiếm");
            this.button_ClearSearch.UseVisualStyleBackColor = true;
            this.button_ClearSearch.Click += new System.EventHandler(this.button_ClearSearch_Click);
            // 
            // button_Search
            // 
            this.button_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Search.Location = new System.Drawing.Point(146, 427);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 23);
            this.button_Search.TabIndex = 10;
            this.button_Search.Text = "Tìm kiếm";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // panel_Browse
            // 
            this.panel_Browse.Controls.Add(this.button_Choose);
            this.panel_Browse.Controls.Add(this.button_CancelBrowse);
            this.panel_Browse.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Browse.Location = new System.Drawing.Point(0, 514);
            this.panel_Browse.Name = "panel_Browse";
            this.panel_Browse.Size = new System.Drawing.Size(859, 36);
            this.panel_Browse.TabIndex = 1;
            this.panel_Browse.Visible = false;
            // 
            // button_Choose
            // 
            this.button_Choose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Choose.Location = new System.Drawing.Point(690, 6);
            this.button_Choose.Name = "button_Choose";
            this.button_Choose.Size = new System.Drawing.Size(75, 25);
            this.button_Choose.TabIndex = 0;
            this.button_Choose.Text = "Chọn";
            this.button_Choose.UseVisualStyleBackColor = true;
            this.button_Choose.Click += new System.EventHandler(this.button_Choose_Click);
            // 
            // button_CancelBrowse
            // 
            this.button_CancelBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CancelBrowse.Location = new System.Drawing.Point(771, 6);
            this.button_CancelBrowse.Name = "button_CancelBrowse";
            this.button_CancelBrowse.Size = new System.Drawing.Size(75, 25);
            this.button_CancelBrowse.TabIndex = 1;
            this.button_CancelBrowse.Text = "Hủy";
            this.button_CancelBrowse.UseVisualStyleBackColor = true;
            this.button_CancelBrowse.Click += new System.EventHandler(this.button_CancelBrowse_Click);
            // 
            // ListObjectsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Controls.Add(this.splitContainer_Main);
            this.Controls.Add(this.panel_Browse);
            this.KeyPreview = true;
            this.Name = "ListObjectsFrm";
            this.Text = "";
            this.Activated += new System.EventHandler(this.ListObjectsFrm_Activated);
            this.Load += new System.EventHandler(this.ListObjectsFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListObjectsFrm_KeyDown);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel_Browse.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.SplitContainer splitContainer_Main;
        protected System.Windows.Forms.SplitContainer splitContainer_List;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected System.Windows.Forms.Button button_HideSearch;
        protected System.Windows.Forms.Button button_Search;
        protected System.Windows.Forms.Button button_AddSearchFilter;
        protected System.Windows.Forms.ComboBox comboBox_SearchFields;
        protected System.Windows.Forms.ComboBox comboBox_Operations;
        protected System.Windows.Forms.Panel panel_Filters;
        protected System.Windows.Forms.Panel panel_Labels;
        private System.Windows.Forms.Label label_SearchTitle;
        private System.Windows.Forms.Label label_SearchField;
        private System.Windows.Forms.Label label_Operation;
        private System.Windows.Forms.Button button_ClearSearch;
        private System.Windows.Forms.Panel panel_Browse;
        private System.Windows.Forms.Button button_Choose;
        private System.Windows.Forms.Button button_CancelBrowse;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
