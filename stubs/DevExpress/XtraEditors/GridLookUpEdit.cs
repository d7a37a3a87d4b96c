// Stand-in for DevExpress DevExpress.XtraEditors (not served): LookUpEditBase / GridLookUpEdit: the EditValue is a key
// (ValueMember) of a DataSource row and shows the row's DisplayMember; the drop-down lists the rows in a grid with the
// Properties.View columns, and a clicked row (or Enter) becomes the value.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView View { get; set; } = new GridView();
    }
}

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>当前值所在的数据行。</summary>
        public object GetSelectedDataRow() { return Properties.GetRowByKeyValue(EditValue); }

        protected override object ParseText(string text)
        {
            // 键入显示文字时找对应行；找不到保留原值。
            foreach (object row in Properties.GetRows())
                if (Convert.ToString(RepositoryItemLookUpEditBase.GetMember(row, string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember)) == text)
                    return RepositoryItemLookUpEditBase.GetMember(row, Properties.ValueMember);
            return string.IsNullOrEmpty(text) ? null : EditValue;
        }

        protected override string EditText() { return Properties.GetDisplayText(EditValue); }

        internal void Choose(object row)
        {
            if (row != null) EditValue = RepositoryItemLookUpEditBase.GetMember(row, Properties.ValueMember);
            ClosePopup();
        }
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            var view = Properties.View ?? (Properties.View = new GridView());
            var grid = new GridControl { Width = Math.Max(Width, 300), Height = 220 };
            grid.MainView = view;
            grid.DataSource = Properties.DataSource;
            object current = GetSelectedDataRow();
            for (int i = 0; i < view.RowCount; i++) if (view.GetRow(i) == current) { view.FocusedRowHandle = i; break; }
            view.RowClick += OnRowClick;
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Choose(view.GetFocusedRow()); };
            return grid;
        }

        protected override void AcceptPopup(Control popup)
        {
            // 关掉后把视图从临时表格上摘下，下次再挂。
            Properties.View.RowClick -= OnRowClick;
            ((GridControl)popup).MainView = null;
        }

        void OnRowClick(object sender, RowClickEventArgs e) { if (e.RowHandle >= 0) Choose(Properties.View.GetRow(e.RowHandle)); }
    }
}
