// Stand-in for DevExpress XtraGrid: GridControl, a DataGridView whose rows and columns are run by its MainView (a GridView).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        /// <summary>Row handle meaning "no row".</summary>
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private readonly ViewRepositoryCollection _viewCollection = new ViewRepositoryCollection();
        private readonly GridLevelTree _levelTree = new GridLevelTree();
        private object _dataSource;
        private BaseView _mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            BackgroundColor = SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        /// <summary>The rows shown: a DataTable/DataView, a BindingSource or any IList (e.g. IList&lt;T&gt; of models).</summary>
        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (_mainView != null) _mainView.OnDataSourceChanged();
                else base.DataSource = value;
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value) return;
                BaseView old = _mainView;
                _mainView = value;
                if (old != null) old.SetGridControl(null);
                if (value != null)
                {
                    if (!_viewCollection.Contains(value)) _viewCollection.Add(value);
                    value.SetGridControl(this);
                }
            }
        }

        public BaseView FocusedView { get { return _mainView; } }
        public ViewRepositoryCollection ViewCollection { get { return _viewCollection; } }
        public GridLevelTree LevelTree { get { return _levelTree; } }

        /// <summary>Re-reads the data source (after items were added to or removed from a list).</summary>
        public void RefreshDataSource()
        {
            GridView view = _mainView as GridView;
            if (view != null) view.RefreshData();
        }

        internal void BindRows(object list)
        {
            if (ReferenceEquals(base.DataSource, list))
            {
                base.DataSource = null;
            }
            // A list that raises no ListChanged may have shrunk: its CurrencyManager must forget the old position.
            CurrencyManager manager = list == null || BindingContext == null ? null : BindingContext[list] as CurrencyManager;
            if (manager != null) manager.Refresh();
            base.DataSource = list;
        }

        internal object BoundRows { get { return base.DataSource; } }
    }
}
