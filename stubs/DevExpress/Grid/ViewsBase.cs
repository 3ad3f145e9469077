// Stand-in for DevExpress XtraGrid.Views.Base: BaseView and the event argument types the project's grid handlers take.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates the grid's base view and its event argument types: setting BaseView.GridControl
    /// also makes the view that grid's MainView if it is not already, while SetGridControl only
    /// stores the grid. Both skip an unchanged value and otherwise call OnGridControlChanged. The
    /// argument classes hold what their constructors receive, with a null DisplayText turned into
    /// an empty string.
    /// </summary>
    public enum ScrollVisibility { Never, Always, Auto }

    /// <summary>Base of the grid's views: a component that presents the data of its GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }
        public object Tag { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value) return;
                _gridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
                OnGridControlChanged();
            }
        }

        internal void SetGridControl(GridControl grid)
        {
            if (_gridControl == grid) return;
            _gridControl = grid;
            OnGridControlChanged();
        }

        protected virtual void OnGridControlChanged() { }

        internal abstract void OnDataSourceChanged();

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class ViewFilter
    {
        private readonly Action _changed;
        private string _nonColumnFilter = "";
        internal ViewFilter(Action changed) { _changed = changed; }

        /// <summary>A filter expression in DataColumn.Expression syntax, e.g. "[Name] = 'A' OR [Name] = 'B'".</summary>
        public string NonColumnFilter
        {
            get { return _nonColumnFilter; }
            set { _nonColumnFilter = value ?? ""; _changed(); }
        }

        public void Clear() { NonColumnFilter = ""; }
    }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int rowHandle, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            RowHandle = rowHandle;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }
        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column,
            object cellValue, string displayText, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText ?? "";
            Appearance = appearance;
        }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
