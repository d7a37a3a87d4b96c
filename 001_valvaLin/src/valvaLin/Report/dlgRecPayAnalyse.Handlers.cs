using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using valvaLin.Common;
using valvaLin.Data;

namespace valvaLin.Report
{
    // 客户往来明细统计：按单据种类、期间、查询字段过滤往来单据
    public partial class dlgRecPayAnalyse
    {
        // 种类列表中两项隐藏选项的值（不与单据种类相同）
        private const int ID_HIDDEN_INOUT = -1, ID_HIDDEN_BALANCE = -2;
        private bool m_bPeriodSet = true;     // 期间改日期时为false，不触发刷新

        public dlgRecPayAnalyse()
        {
            InitializeComponent();
        }

        internal static object GetString(int id) { return KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(id); }
        /// <summary>
        /// These casts throw if handed an editor or control of another type.
        /// </summary>
        internal static void SetSelectAllItemCaption(object e, object f) { ((RepositoryItemCheckedComboBoxEdit)e).SelectAllItemCaption = (string)f; }
        internal static void SetSelectAllItemVisible(object e, bool f) { ((RepositoryItemCheckedComboBoxEdit)e).SelectAllItemVisible = f; }
        internal static void SetShowPopupCloseButton(object e, bool f) { ((RepositoryItemCheckedComboBoxEdit)e).ShowPopupCloseButton = f; }
        internal static void SetNullText(object e, object f) { ((RepositoryItem)e).NullText = (string)f; }
        internal static void SetDropDownRows(object e, int f) { ((RepositoryItemCheckedComboBoxEdit)e).DropDownRows = f; }
        /// <summary>
        /// The string is parsed with the current culture's date format.
        /// </summary>
        internal static object ParseDate(object e) { return DateTime.Parse((string)e); }
        internal static void SetEnabled(object e, bool f) { ((Control)e).Enabled = f; }
        internal static bool ObjectEquals(object e, object f) { return Equals(e, f); }
        internal static object ToText(object e) { return e == null ? "" : e.ToString(); }
        internal static object GetNullText(object e) { return ((RepositoryItem)e).NullText; }

        private void dlgRecPayAnalyse_Load(object sender, EventArgs e)
        {
            // The lists are filled before the first refresh, which builds its filters from them.
            InitCheckedList();
            InitPeriodList();
            InitSearchFieldList();
            RefreshTheData(null, EventArgs.Empty);
        }

        // 查询字段改变：查询值按字段装入相应列表
        private void OnSearchFieldChanged(object sender, EventArgs e)
        {
            // The value is cleared and its list emptied first, so an index outside 0 to 3 leaves
            // no choices.
            ResetLookUp(gridLookUpEdit查询值);
            NothingQuery(gridLookUpEdit查询值);
            if (comboBoxQueryField.SelectedIndex == 0)
            {
                CustomerQuery(gridLookUpEdit查询值, false, true, false);
            }
            else if (comboBoxQueryField.SelectedIndex == 1)
            {
                AccountQuery(gridLookUpEdit查询值, false, true, false);
            }
            else if (comboBoxQueryField.SelectedIndex == 2 || comboBoxQueryField.SelectedIndex == 3)
            {
                // Indices 2 and 3 both pick from the full subject list.
                SubjectQuery(gridLookUpEdit查询值, SubjectType.全部科目, false, true, false);
            }
        }

        private void OnSearchValueChanged(object sender, EventArgs e)
        {
            queryCondition_Changed(sender, e);
        }

        private void queryCondition_Changed(object sender, EventArgs e)
        {
            // This refreshes only when immediate refresh is on and m_bPeriodSet is true; otherwise
            // the user must refresh by hand.
            if (m_bPeriodSet && SysCfg.m_bImmediateRefresh)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            queryCondition_Changed(sender, e);
        }

        // 两个选项至少选一个：收支金额列、余额列
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // If both boxes end up unchecked, the other one is re-checked, so at least one column
            // group stays visible.
            if (!GetChecked(checkEdit1) && !GetChecked(checkEdit2)) SetChecked(checkEdit2, true);
            colIncome.Visible = colExpense.Visible = GetChecked(checkEdit1);
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (!GetChecked(checkEdit1) && !GetChecked(checkEdit2)) SetChecked(checkEdit1, true);
            colOpeningBalance.Visible = GetChecked(checkEdit2);
        }

        private void gridView_DoubleClick(object sender, EventArgs e) { BillOperation.EditFocusedBill(this, gridView); }
        private void menuRefresh_Click(object sender, EventArgs e) { RefreshTheData(null, EventArgs.Empty); }
        private void menuShowRecordCount_Click(object sender, EventArgs e) { ZalneNex.Dev.PublicFunc.MsgSuccess(gridView.RowCount.ToString()); }
        private void menuPrintPreview_Click(object sender, EventArgs e) { Print(true); }
        private void menuPrint_Click(object sender, EventArgs e) { Print(false); }
        private void menuPrintToExcel_Click(object sender, EventArgs e) { Export(); }
        /// <summary>
        /// This copies nothing when no column has focus.
        /// </summary>
        private void menuCopyCell_Click(object sender, EventArgs e) { if (gridView.FocusedColumn != null) Clipboard.SetText(Convert.ToString(gridView.GetFocusedRowCellValue(gridView.FocusedColumn))); }
        private void menuCopyAllCells_Click(object sender, EventArgs e) { ThisPublic.Copy(gridView); }
        private void menuCopyToClipboard_Click(object sender, EventArgs e) { ThisPublic.Copy(gridView); }
        private void menuCloseMenu_Click(object sender, EventArgs e) { contextMenuStrip.Close(); }

        // 往来单据：期间内、所选种类、查询值
        public void RefreshTheData(object sender, EventArgs e)
        {
            // The base query is rerun on each refresh; a null result binds an empty grid.
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(DataMgr.SQL_InOut_Base);
            if (dt != null)
            {
                try
                {
                    string filter = GetCheckedFilter(), search = GetSearchFilter();
                    if (dt.Columns.Contains("日期"))
                    {
                        // DataView date literals need #MM/dd/yyyy#. The upper bound is the day
                        // after To and is exclusive, so bills on the To day are included.
                        filter = string.Format("日期 >= #{0:MM/dd/yyyy}# and 日期 < #{1:MM/dd/yyyy}#", dateEditFrom.DateTime.Date, dateEditTo.DateTime.Date.AddDays(1)) + (filter == "" ? "" : " and " + filter);
                    }
                    // Each part is wrapped in brackets so an "or" inside one cannot escape the
                    // "and".
                    dt.DefaultView.RowFilter = search == "" ? filter : (filter == "" ? search : "(" + filter + ") and (" + search + ")");
                }
                catch (Exception)
                {
                    // If building or applying the filter fails, a message is shown and the table
                    // is still bound.
                    ThisPublic.ShowQueryErrorMsg();
                }
            }
            gridControl.DataSource = dt;
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, this.Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(gridControl, this.Text);
        }
    }
}
