// Stand-in for DevExpress DevExpress.XtraGrid.Views.Base (not served): a grid's view (BaseView / ColumnView), its
// event arguments, and the row handles (the rows' positions in the GridControl's DataGridView).
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; } = "";
        public event EventHandler DoubleClick;
        internal bool Initializing { get; private set; }

        /// <summary>显示本视图的表格控件；设后由控件的 MainView 指回本视图。</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }

        public void BeginInit() { Initializing = true; }
        public void EndInit() { Initializing = false; Bind(); }

        /// <summary>把数据源和列重新放到表格控件上。</summary>
        internal virtual void Bind() { }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
    }

    /// <summary>有列、有焦点行的视图；行句柄即表格中显示的行号。</summary>
    public class ColumnView : BaseView
    {
        int updateCount;
        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        internal DataGridView Grid { get { return GridControl == null || GridControl.MainView != this ? null : GridControl.Grid; } }

        internal void BeginUpdate() { updateCount++; }
        internal void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; OnColumnsChanged(); } }

        internal int NextVisibleIndex()
        {
            int n = 0;
            foreach (GridColumn c in Columns) if (c.VisibleIndex >= n) n = c.VisibleIndex + 1;
            return n;
        }

        internal void OnColumnsChanged() { if (updateCount == 0 && !Initializing) LayoutColumns(); }
        internal virtual void LayoutColumns() { }

        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }
        internal bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public int FocusedRowHandle
        {
            get
            {
                var g = Grid;
                return g?.CurrentCell == null ? GridControl.InvalidRowHandle : g.CurrentCell.RowIndex;
            }
            set
            {
                var g = Grid;
                if (g == null || !IsValidRowHandle(value)) return;
                foreach (DataGridViewCell cell in g.Rows[value].Cells)
                    if (cell.Visible) { g.CurrentCell = cell; break; }
                g.ClearSelection();
                g.Rows[value].Selected = true;
            }
        }

        public GridColumn FocusedColumn
        {
            get { var g = Grid; return g?.CurrentCell == null ? null : g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn; }
        }

        /// <summary>行句柄对应的数据项（DataRowView 或列表项）。</summary>
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetRow(rowHandle);
            if (item == null) return null;
            var p = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return p?.GetValue(item);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column.FieldName); }

        /// <summary>没有列时按数据源的字段建列（全部显示）。</summary>
        internal void PopulateColumns()
        {
            var props = ListBindingHelper.GetListItemProperties(GridControl?.DataSource);
            BeginUpdate();
            Columns.Clear();
            foreach (PropertyDescriptor p in props)
            {
                var c = new GridColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name };
                Columns.Add(c);
                c.Visible = true;
            }
            EndUpdate();
        }

        internal void RaiseFocusedRowChanged(int prev, int now) { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now)); }
        internal bool HasCustomDrawCell { get { return CustomDrawCell != null; } }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    /// <summary>画一个单元格之前：处理者改 Appearance 的颜色、字体，表格照此画。</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
}
