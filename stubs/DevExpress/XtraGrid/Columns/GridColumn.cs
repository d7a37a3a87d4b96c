// Stand-in for DevExpress DevExpress.XtraGrid.Columns (not served): a grid column (field, caption, width, format, editor,
// footer total) and the view's column list; a change is handed to the view, which lays its columns out again.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly, fixedWidth;
        DefaultBoolean allowSort = DefaultBoolean.Default;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public DefaultBoolean AllowSort { get { return allowSort; } set { allowSort = value; Changed?.Invoke(); } }
        public bool FixedWidth { get { return fixedWidth; } set { fixedWidth = value; Changed?.Invoke(); } }
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public GridColumn() { OptionsColumn.Changed = Changed; }

        internal ColumnView View { get; set; }
        public string Name { get; set; } = "";
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();

        /// <summary>新列不显示（VisibleIndex -1）；显示一列时排到末尾。</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (visible && visibleIndex < 0 && View != null) visibleIndex = View.NextVisibleIndex();
                if (!visible) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        /// <summary>单元格的显示文字：先用列的 DisplayFormat，再用编辑器。</summary>
        internal string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString))
                return DisplayFormat.GetDisplayText(value);
            if (ColumnEdit != null) return ColumnEdit.GetDisplayText(value);
            return value == null || value is DBNull ? "" : value.ToString();
        }

        void Changed() { View?.OnColumnsChanged(); }
        public override string ToString() { return Caption != "" ? Caption : FieldName; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>按字段名找列，找不到为 null。</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in this)
                    if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption };
            Add(c);
            c.Visible = true;
            return c;
        }

        public void AddRange(GridColumn[] columns)
        {
            view.BeginUpdate();
            foreach (GridColumn c in columns) Add(c);
            view.EndUpdate();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this) c.View = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }
}
