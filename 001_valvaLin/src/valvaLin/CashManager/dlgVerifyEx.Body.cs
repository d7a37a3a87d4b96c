using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Utility;
using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 审核 / 反审：界面、装入单据及所需的辅助方法
    public partial class dlgVerifyEx
    {
        private GridControl gridBills;                   // 单据列表
        private GridView gridViewBills;
        private SimpleButton btnVerify, btnUnverify, btnQuery;   // 审核、反审、查询
        private CheckEdit chkVerified, chkUnverified, chkSelectAll;      // 已审、未审、全选
        // 单据种类（依次为种类 1,2,7,8,5,6,13,14,11,12,4,3）
        private CheckEdit chk收入, chk支出, chk应收款项, chk应付款项, chk应收入账, chk应付入账, chk其他收入, chk其他支出, chk借款, chk报账还款, chk转出, chk转入;
        private ComboBoxEdit comboQueryField;                  // 查询字段
        private GridLookUpEdit gridLookUpEdit查询值;
        private List<KeyValuePairEx<OperType, int>> verifyRights;   // 当前用户可审核(1)/可反审(0)的单据类型

        public dlgVerifyEx()
        {
            gridBills = new GridControl { Dock = DockStyle.Fill };
            gridViewBills = new GridView();
            gridBills.MainView = gridViewBills;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60 };
            List<CheckEdit> kinds = new List<CheckEdit>();
            foreach (int kindCode in new int[] { 1, 2, 7, 8, 5, 6, 13, 14, 11, 12, 4, 3 })
            {
                CheckEdit kind = new CheckEdit { Checked = true, Width = 80 };
                // The caption is the OperType enum name of the code.
                kind.Properties.Caption = ((OperType)kindCode).ToString();
                kinds.Add(kind);
            }
            chk收入 = kinds[0]; chk支出 = kinds[1]; chk应收款项 = kinds[2]; chk应付款项 = kinds[3]; chk应收入账 = kinds[4]; chk应付入账 = kinds[5];
            chk其他收入 = kinds[6]; chk其他支出 = kinds[7]; chk借款 = kinds[8]; chk报账还款 = kinds[9]; chk转出 = kinds[10]; chk转入 = kinds[11];
            chkVerified = new CheckEdit { Width = 80 };
            chkVerified.Properties.Caption = "已审核";
            chkUnverified = new CheckEdit { Width = 80 };
            chkUnverified.Properties.Caption = "未审核";
            chkSelectAll = new CheckEdit { Width = 80 };
            comboQueryField = new ComboBoxEdit { Width = 100 };
            gridLookUpEdit查询值 = new GridLookUpEdit { Width = 150 };
            btnQuery = new SimpleButton { Text = "查询" };
            btnVerify = new SimpleButton { Text = "审核" };
            btnUnverify = new SimpleButton { Text = "反审" };
            // The kind boxes are added first so they lead the top panel.
            top.Controls.AddRange(kinds.ToArray());
            top.Controls.AddRange(new Control[] { chkVerified, chkUnverified, comboQueryField, gridLookUpEdit查询值, btnQuery, chkSelectAll, btnVerify, btnUnverify });
            Controls.Add(gridBills);
            Controls.Add(top);
            Text = TabText = "审核";

            chkVerified.CheckedChanged += OnVerifyStateFilterChanged;
            chkUnverified.CheckedChanged += OnVerifyStateFilterChanged;
            chkSelectAll.CheckedChanged += OnSelectAllCheckedChanged;
            comboQueryField.EditValueChanged += OnQueryFieldChanged;
            btnQuery.Click += OnQueryRequested;
            btnVerify.Click += OnVerifyOrUnverifyClick;
            btnUnverify.Click += OnVerifyOrUnverifyClick;
            Load += delegate { LoadBills(); };
        }

        // 按种类与查询值装入单据
        private void LoadBills()
        {
            // Rights are re-read on every load, so a rights change shows after a refresh.
            verifyRights = DataUser.GetAllPowerVerifyEx();
            // An "as" cast that yields null is treated as a failed query.
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(DataMgr.SQL_InOut_Base) as DataTable;
            if (dt == null)
            {
                ThisPublic.ShowQueryErrorMsg();
                return;
            }
            string query = GetQueryFilter();
            try
            {
                // The "1=1" lets every filter piece begin with " and". The query is put in
                // parentheses so an "or" inside it stays inside.
                dt.DefaultView.RowFilter = "1=1" + GetCheckFilter() + (query == "" ? "" : " and (" + query + ")");
            }
            catch (Exception)
            {
                // An invalid filter expression only shows a message; the table is still bound
                // below.
                ThisPublic.ShowQueryErrorMsg();
            }
            gridBills.DataSource = dt;
        }

        internal static bool ShowDisconnect() { return ThisPublic.ShowDisconnectMsg(); }
        /// <summary>
        /// Each of these helpers casts its object arguments directly, so an argument of another
        /// type throws InvalidCastException.
        /// </summary>
        internal static object GetGridDataSource(object e) { return ((GridControl)e).DataSource; }
        internal static void ShowErrorMessage(object e) { ZalneNex.Dev.PublicFunc.MsgError((string)e); }
        internal static object FormatText(object e, params object[] args) { return string.Format((string)e, args); }
        internal static bool AskQuestion(object e) { return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e); }
        internal static object GetTableRows(object e) { return ((DataTable)e).Rows; }
        internal static object GetRowValue(object e, object f) { return ((DataRow)e)[(string)f]; }
        internal static void PlayOKSound() { ZalneNex.PublicFunc.PlayOKSound(); }
        internal static void RefreshMain(object e, object f) { ((Main)e).刷新((Form)f); }
        internal static bool IsChecked(object e) { return ((CheckEdit)e).Checked; }

        public void RefreshTheData(object sender, EventArgs e)
        {
            LoadBills();
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridBills, this.TabText);
        }

        public void Export()
        {
            ExportGridToExcel(gridBills, this.TabText);
        }
    }
}
