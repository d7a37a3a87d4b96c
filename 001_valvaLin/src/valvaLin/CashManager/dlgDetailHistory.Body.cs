using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using valvaLin.Common;
using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 当日明细 / 历史明细：按日期查询单据，按单据类型选项与查询值过滤
    public partial class dlgDetailHistory
    {
        private IContainer components;

        // 单据类型选项（checkEdit6为全选）依次对应的单据类型
        private static readonly OperType[] optionTypes = {
            OperType.收入, OperType.支出, OperType.应收款项, OperType.应付款项, OperType.应收入账, OperType.应付入账,
            OperType.借款, OperType.报账还款, OperType.其他收入, OperType.其他支出, OperType.转入, OperType.转出 };

        public dlgDetailHistory()
        {
            InitializeComponent();
            Text = TabText = "历史明细";   // 设计器的标题为空；作为明细窗口时 ShowDetail 另给标题
        }

        private CheckEdit[] Options
        {
            // A new array is built on every access.
            get { return new CheckEdit[] { checkEdit1, checkEdit2, checkEdit3, checkEdit4, checkEdit5, checkEdit7, checkEdit8, checkEdit9, checkEdit10, checkEdit11, checkEdit12, checkEdit13 }; }
        }

        /// <summary>
        /// null gives an empty string.
        /// </summary>
        internal static object ToText(object e) { return e == null ? "" : e.ToString(); }
        internal static object GetNullText(object e) { return ((RepositoryItem)e).NullText; }
        /// <summary>
        /// Both values are cast to string; a non-string value throws InvalidCastException.
        /// </summary>
        internal static bool TextEquals(object e, object f) { return (string)e == (string)f; }
        internal static int GetSelectedIndex(object e) { return ((ComboBoxEdit)e).SelectedIndex; }
        internal static object NothingQuery(object e) { return TempInstance.DevGridLookUpEditListInstance.NothingQuery((GridLookUpEdit)e); }

        private void dlgDetailHistory_Load(object sender, EventArgs e)
        {
            // The default range is today only.
            dateEdit1.DateTime = dateEdit2.DateTime = DateTime.Today;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Empty means no extra condition.
        /// </summary>
        private string m_strDetailFilter = "";   // 明细窗口的附加条件

        // 作为明细窗口：标题、条件、日期
        public void ShowDetail(string strTitle, string strFilter, DateTime dt1, DateTime dt2)
        {
            Text = TabText = strTitle;
            m_strDetailFilter = strFilter;
            // The dates and the refresh run only on Load, so this must be called before the form
            // loads.
            Load += delegate
            {
                dateEdit1.DateTime = dt1;
                dateEdit2.DateTime = dt2;
                RefreshTheData(null, EventArgs.Empty);
            };
        }

        private void SetDataTable(DataTable dt)
        {
            gridControl.DataSource = dt;
            // The filter lives on the table's DefaultView, so it is applied again to each new
            // table.
            ApplyFilter();
        }

        // 按日期装入单据
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(DataMgr.SQL_InOut_Base) as DataTable;
            if (dt != null && dt.Columns.Contains("日期"))
            {
                // DataView date literals use the #MM/dd/yyyy# form. The end date plus one day with
                // < keeps every time on the last day, e.g. end day D becomes < D+1 at 00:00.
                dt.DefaultView.RowFilter = string.Format("日期 >= #{0:MM/dd/yyyy}# and 日期 < #{1:MM/dd/yyyy}#", dateEdit1.DateTime.Date, dateEdit2.DateTime.Date.AddDays(1));
                // ToTable copies only the matching rows, so the later RowFilter in ApplyFilter
                // does not undo the date range.
                dt = dt.DefaultView.ToTable();
            }
            SetDataTable(dt);
        }

        // 单据类型选项与查询值一起过滤
        private void ApplyFilter()
        {
            DataTable dt = gridControl.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }
            List<string> types = new List<string>();
            for (int i = 0; i < optionTypes.Length; i++)
            {
                if (Options[i].Checked)
                {
                    types.Add(((int)optionTypes[i]).ToString());
                }
            }
            string filter = GetFilterText();
            if (dt.Columns.Contains("操作类型"))
            {
                // With no type checked, -1 keeps the IN list from being empty, which is not valid
                // filter syntax.
                string typeFilter = "操作类型 in (" + (types.Count == 0 ? "-1" : string.Join(",", types)) + ")";
                // Brackets keep an "or" inside the search filter from escaping the "and".
                filter = filter == "" ? typeFilter : "(" + filter + ") and " + typeFilter;
            }
            if (m_strDetailFilter != "")
            {
                filter = filter == "" ? m_strDetailFilter : "(" + filter + ") and " + m_strDetailFilter;
            }
            dt.DefaultView.RowFilter = filter;
        }

        private void option_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        // 全选
        private void checkEdit6_CheckedChanged(object sender, EventArgs e)
        {
            // Each change raises option_CheckedChanged, so the filter is reapplied once per
            // option.
            foreach (CheckEdit option in Options)
            {
                option.Checked = checkEdit6.Checked;
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            BillOperation.EditFocusedBill(this, gridView);
        }

        private void menuItem1_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.收入, this); }
        private void menuItem2_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.支出, this); }
        private void menuItem3_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.应收款项, this); }
        private void menuItem4_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.应付款项, this); }
        private void menuItem5_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.应收入账, this); }
        private void menuItem6_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.应付入账, this); }
        private void menuItem7_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.借款, this); }
        private void menuItem8_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.报账还款, this); }
        private void menuItem9_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.其他收入, this); }
        private void menuItem10_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.其他支出, this); }
        private void menuItem11_Click(object sender, EventArgs e) { BillOperation.AddBill(OperType.转出, this); }
        private void menuItem12_Click(object sender, EventArgs e) { BillOperation.EditFocusedBill(this, gridView); }
        private void menuItem13_Click(object sender, EventArgs e) { BillOperation.DeleteFocusedBill(this, gridView); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Reloads from the database, not just refilters.
            buttonQuery_Click(sender, e);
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
