// Stand-in for DevExpress DevExpress.XtraGrid (not served): GridControl, a Control that hosts a DataGridView showing its
// DataSource (DataTable / DataView / list) through its MainView (a GridView), with a footer line for the column totals;
// GridSummaryItem; and the view collection (DevExpress.XtraGrid.Repository).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        internal const int InvalidRowHandle = int.MinValue;
        readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight };
        object dataSource;
        BaseView mainView;
        bool initializing;
        int lastFocused = InvalidRowHandle;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window,
                BindingContext = new BindingContext(), RowHeadersWidth = 24,
            };
            Controls.Add(Grid);
            Controls.Add(footer);
            Size = new Size(400, 200);
            Grid.CellFormatting += (s, e) => View?.OnCellFormatting(e);
            // 编辑框里放原值（不带千分位等格式），改完按字段类型转回。
            Grid.EditingControlShowing += (s, e) =>
            {
                object v = Grid.CurrentCell?.Value;
                if (e.Control is TextBox tb) tb.Text = v == null || v is DBNull ? "" : Convert.ToString(v);
            };
            Grid.CellBeginEdit += (s, e) => View?.OnCellBeginEdit(e);
            Grid.CellValueChanged += (s, e) => { View?.OnCellValueChanged(e); UpdateFooter(); };
            Grid.CellMouseClick += (s, e) => View?.OnCellMouseClick(e);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.DataBindingComplete += (s, e) => { UpdateFooter(); OnFocusedCellChanged(); };
            Grid.RowsRemoved += (s, e) => UpdateFooter();
            Grid.CurrentCellChanged += (s, e) => OnFocusedCellChanged();
            Grid.DoubleClick += (s, e) => mainView?.RaiseDoubleClick(e);
            Grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid.Columns[e.ColumnIndex].Tag is Columns.GridColumn c) c.ColumnEdit?.RaiseDoubleClick(mainView);
            };
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // 右键先把焦点移到点中的行，右键菜单再对它操作。
            Grid.CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && !Grid.Rows[e.RowIndex].Selected && View != null) View.FocusedRowHandle = e.RowIndex;
            };
        }

        internal DataGridView Grid { get; }
        GridView View { get { return mainView as GridView; } }
        public ViewRepositoryCollection ViewCollection { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        /// <summary>显示的数据：DataTable、DataView 或列表。</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; lastFocused = InvalidRowHandle; if (!initializing) mainView?.Bind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null) { value.GridControl = this; if (!initializing) value.Bind(); }
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; mainView?.Bind(); }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }

        /// <summary>焦点行变了（只报有效的行）时让视图发 FocusedRowChanged。</summary>
        void OnFocusedCellChanged()
        {
            var v = mainView as ColumnView;
            if (v == null) return;
            int now = v.FocusedRowHandle;
            // This stub never raises FocusedRowChanged when focus leaves all rows, for example
            // after the data source empties. DevExpress does raise it then, with FocusedRowHandle
            // set to InvalidRowHandle.
            if (now == lastFocused || now < 0) return;
            int prev = lastFocused;
            lastFocused = now;
            v.RaiseFocusedRowChanged(prev, now);
        }

        internal void UpdateFooter()
        {
            string text = View?.GetFooterText();
            footer.Visible = text != null;
            footer.Text = text ?? "";
        }

        /// <summary>打印预览：列标题和各行的显示文字，一页放不下接着下一页。</summary>
        public void ShowPrintPreview()
        {
            using (var doc = CreatePrintDocument())
                DevExpress.XtraPrinting.PrintPreview.Show(doc, FindForm());
        }

        System.Drawing.Printing.PrintDocument CreatePrintDocument()
        {
            var doc = new System.Drawing.Printing.PrintDocument { DocumentName = Name };
            int row = -1;
            doc.BeginPrint += (s, e) => row = -1;
            doc.PrintPage += (s, e) =>
            {
                var font = Grid.Font;
                float lh = font.GetHeight(e.Graphics) + 4, y = e.MarginBounds.Top;
                float total = 0;
                foreach (DataGridViewColumn c in Grid.Columns) total += c.Width;
                float scale = total > e.MarginBounds.Width ? e.MarginBounds.Width / total : 1;
                for (; row < Grid.Rows.Count && y + lh <= e.MarginBounds.Bottom; row++, y += lh)
                {
                    float x = e.MarginBounds.Left;
                    foreach (DataGridViewColumn c in Grid.Columns)
                    {
                        string text = row < 0 ? c.HeaderText : Convert.ToString(Grid.Rows[row].Cells[c.Index].FormattedValue);
                        // 不按格子裁剪：Mono 往打印机画时按格子裁剪掉了整段文字（预览不受影响）
                        e.Graphics.DrawString(text, font, Brushes.Black, new RectangleF(x, y, c.Width * scale, lh), new StringFormat(StringFormatFlags.NoClip));
                        x += c.Width * scale;
                    }
                }
                if (row >= Grid.Rows.Count && footer.Visible) e.Graphics.DrawString(footer.Text, font, Brushes.Black, e.MarginBounds.Left, y);
                e.HasMorePages = row < Grid.Rows.Count;
            };
            return doc;
        }
    }

    /// <summary>列页脚的合计项：SummaryType 与显示格式（如 "{0:N2}"）。</summary>
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        public string FieldName { get; set; } = "";
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }

        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!Contains(v)) Add(v); }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.GridControl = owner;
        }
    }
}
