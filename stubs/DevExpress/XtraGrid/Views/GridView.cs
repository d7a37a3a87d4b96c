// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid (not served): the table view. It lays its visible columns out on
// the GridControl's DataGridView, formats the cells (DisplayFormat / ColumnEdit, even rows, CustomDrawCell), gates editing
// (Editable, AllowEdit) and computes the footer totals.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        internal Action Changed;
        bool columnAutoWidth = true, showFooter;
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Changed?.Invoke(); } }
        /// <summary>
        /// Only stored in this stub; DevExpress shows the group panel above the grid when this is
        /// true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        /// <summary>
        /// Only stored here; DevExpress shows a filter row under the column headers when this is
        /// true.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
    }

    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; }
    public class GridOptionsFilter { public bool AllowColumnMRUFilterList { get; set; } = true; }

    public class GridOptionsSelection : ColumnViewOptionsSelection { }

    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView.Changed = OnColumnsChanged;
            OptionsBehavior.Changed = OnColumnsChanged;
            OptionsSelection.Changed = OnColumnsChanged;
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public event RowClickEventHandler RowClick;

        internal override void Bind()
        {
            var g = Grid;
            if (g == null || Initializing) return;
            object ds = GridControl.DataSource;
            if (ds != null && Columns.Count == 0) PopulateColumns();
            g.DataSource = null;
            LayoutColumns();
            g.DataSource = ds;
            GridControl.UpdateFooter();
        }

        /// <summary>可见列按固定、VisibleIndex 排好放到表格上。</summary>
        internal override void LayoutColumns()
        {
            var g = Grid;
            if (g == null || Initializing) return;
            var list = new System.Collections.Generic.List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.Visible) list.Add(c);
            list.Sort((a, b) => a.Fixed != b.Fixed ? (a.Fixed == FixedStyle.Left ? -1 : b.Fixed == FixedStyle.Left ? 1 : a.Fixed - b.Fixed)
                : a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex - b.VisibleIndex : Columns.IndexOf(a) - Columns.IndexOf(b));
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (!Appearance.HeaderPanel.BackColor.IsEmpty)
            {
                g.EnableHeadersVisualStyles = false;
                g.ColumnHeadersDefaultCellStyle.BackColor = Appearance.HeaderPanel.BackColor;
            }
            g.Columns.Clear();
            foreach (GridColumn c in list) g.Columns.Add(CreateGridColumn(c));
            GridControl.UpdateFooter();
        }

        DataGridViewColumn CreateGridColumn(GridColumn c)
        {
            DataGridViewColumn dc;
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) dc = new DataGridViewCheckBoxColumn { TrueValue = ce.ValueChecked, FalseValue = ce.ValueUnchecked };
            else if (c.ColumnEdit == null && FieldType(c) == typeof(bool)) dc = new DataGridViewCheckBoxColumn();
            else dc = new DataGridViewTextBoxColumn();
            dc.Name = c.Name;
            dc.Tag = c;
            dc.DataPropertyName = c.FieldName;
            dc.HeaderText = c.Caption != "" ? c.Caption : c.FieldName;
            dc.MinimumWidth = Math.Max(2, c.MinWidth);
            dc.Width = Math.Max(dc.MinimumWidth, c.Width);
            dc.FillWeight = Math.Max(1, c.Width);
            dc.Frozen = c.Fixed == FixedStyle.Left;
            dc.Resizable = c.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
            dc.ReadOnly = !CanEdit(c);
            if (dc is DataGridViewTextBoxColumn) dc.SortMode = c.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            var a = c.AppearanceCell;
            dc.DefaultCellStyle.Alignment = ToAlignment(a.TextOptions.HAlignment, IsNumeric(FieldType(c)));
            dc.HeaderCell.Style.Alignment = ToAlignment(c.AppearanceHeader.TextOptions.HAlignment, false);
            if (a.Options.UseFont) dc.DefaultCellStyle.Font = a.Font;
            if (!a.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = a.ForeColor;
            return dc;
        }

        /// <summary>视图可编辑、列允许编辑且不是下拉查找/图片列时才能改单元格。</summary>
        internal bool CanEdit(GridColumn c)
        {
            // In this stub a column with a lookup or picture editor is never editable. DevExpress
            // edits such cells in place with their own editors.
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly
                && !(c.ColumnEdit is RepositoryItemLookUpEditBase) && !(c.ColumnEdit is RepositoryItemPictureEdit);
        }

        Type FieldType(GridColumn c)
        {
            var p = ListBindingHelper.GetListItemProperties(GridControl?.DataSource).Find(c.FieldName, true);
            return p == null ? null : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }

        static bool IsNumeric(Type t)
        {
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        static DataGridViewContentAlignment ToAlignment(HorzAlignment h, bool numeric)
        {
            switch (h)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return numeric ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
        }

        static void Apply(AppearanceObject a, DataGridViewCellStyle s)
        {
            if (!a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.Options.UseFont) s.Font = a.Font;
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            object value = e.Value;
            string text = col.GetDisplayText(value);
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) { e.Value = text; e.FormattingApplied = true; }
            if (OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 1) Apply(Appearance.EvenRow, e.CellStyle);
            if (!HasCustomDrawCell) return;
            var a = new RowCellCustomDrawEventArgs(e.RowIndex, col, value, text, new AppearanceObject());
            RaiseCustomDrawCell(a);
            Apply(a.Appearance, e.CellStyle);
            if (a.DisplayText != text && e.FormattingApplied) e.Value = a.DisplayText;
        }

        internal void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            e.Cancel = col == null || !CanEdit(col);
        }

        internal void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            col.ColumnEdit?.RaiseEditValueChanged(this);
        }

        internal void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0) RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0), e.RowIndex));
        }

        /// <summary>页脚：各列的合计/计数/最值/平均按 SummaryItem 的格式写出。</summary>
        internal string GetFooterText()
        {
            // This stub writes the footer as one string of "Caption: value" parts. DevExpress
            // draws each summary in the footer cell under its own column.
            if (!OptionsView.ShowFooter) return null;
            var parts = new System.Collections.Generic.List<string>();
            foreach (GridColumn c in Columns)
            {
                var s = c.SummaryItem;
                // Custom summaries give no text here. DevExpress raises CustomSummaryCalculate so
                // the handler can compute them.
                if (!c.Visible || s.SummaryType == SummaryItemType.None || s.SummaryType == SummaryItemType.Custom) continue;
                object value = Summarize(string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName, s.SummaryType);
                string text;
                try { text = string.Format(string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat, value); }
                catch (FormatException) { text = Convert.ToString(value); }
                parts.Add((c.Caption != "" ? c.Caption : c.FieldName) + ": " + text);
            }
            return parts.Count == 0 ? null : string.Join("    ", parts);
        }

        object Summarize(string field, SummaryItemType type)
        {
            if (type == SummaryItemType.Count) return RowCount;
            decimal sum = 0; int n = 0; IComparable min = null, max = null;
            for (int i = 0; i < RowCount; i++)
            {
                object v = GetRowCellValue(i, field);
                if (v == null || v is DBNull) continue;
                n++;
                if (type == SummaryItemType.Sum || type == SummaryItemType.Average) { try { sum += Convert.ToDecimal(v, CultureInfo.InvariantCulture); } catch (FormatException) { } catch (InvalidCastException) { } }
                else if (v is IComparable cv)
                {
                    if (min == null || cv.CompareTo(min) < 0) min = cv;
                    if (max == null || cv.CompareTo(max) > 0) max = cv;
                }
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? 0m : sum / n;
                case SummaryItemType.Min: return min;
                default: return max;
            }
        }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // Only named by using directives in the sources; this keeps the namespace known.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    // Only named by a using directive in the sources; this keeps the namespace known.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    // Only named by a using directive in the sources; this keeps the namespace known.
    internal static class NamespaceMarker { }
}
