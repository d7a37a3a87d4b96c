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
        private GridControl EfmZp0RlmL;                   // 单据列表
        private GridView t3yZC6ZL6r;
        private SimpleButton fKUtO2hTX6, btnUnverify, btnQuery;   // 审核、反审、查询
        private CheckEdit jwOths0sEK, Owat2qjWlk, AxKtJ2bCud;      // 已审、未审、全选
        // 单据种类（依次为种类 1,2,7,8,5,6,13,14,11,12,4,3）
        private CheckEdit rR7ZMlbhim, sF9ZIyYOUe, eKeZPjRlII, stEZRuI3bo, Au9ZbYH2DH, x0YZN7xIG3, UhhZBY6Ff5, SBDZ9t3sxp, jd1ZxKq8Lo, oZOZ5r1Z7x, M4nZYlm21F, o9BZG9Om8h;
        private ComboBoxEdit k4bZ8T7yOb;                  // 查询字段
        private GridLookUpEdit gridLookUpEdit查询值;
        private List<KeyValuePairEx<OperType, int>> e3rtoXeHQU;   // 当前用户可审核(1)/可反审(0)的单据类型

        public dlgVerifyEx()
        {
            EfmZp0RlmL = new GridControl { Dock = DockStyle.Fill };
            t3yZC6ZL6r = new GridView();
            EfmZp0RlmL.MainView = t3yZC6ZL6r;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60 };
            List<CheckEdit> kinds = new List<CheckEdit>();
            foreach (int kindCode in new int[] { 1, 2, 7, 8, 5, 6, 13, 14, 11, 12, 4, 3 })
            {
                CheckEdit kind = new CheckEdit { Checked = true, Width = 80 };
                kind.Properties.Caption = ((OperType)kindCode).ToString();
                kinds.Add(kind);
            }
            rR7ZMlbhim = kinds[0]; sF9ZIyYOUe = kinds[1]; eKeZPjRlII = kinds[2]; stEZRuI3bo = kinds[3]; Au9ZbYH2DH = kinds[4]; x0YZN7xIG3 = kinds[5];
            UhhZBY6Ff5 = kinds[6]; SBDZ9t3sxp = kinds[7]; jd1ZxKq8Lo = kinds[8]; oZOZ5r1Z7x = kinds[9]; M4nZYlm21F = kinds[10]; o9BZG9Om8h = kinds[11];
            jwOths0sEK = new CheckEdit { Width = 80 };
            jwOths0sEK.Properties.Caption = "已审核";
            Owat2qjWlk = new CheckEdit { Width = 80 };
            Owat2qjWlk.Properties.Caption = "未审核";
            AxKtJ2bCud = new CheckEdit { Width = 80 };
            k4bZ8T7yOb = new ComboBoxEdit { Width = 100 };
            gridLookUpEdit查询值 = new GridLookUpEdit { Width = 150 };
            btnQuery = new SimpleButton { Text = "查询" };
            fKUtO2hTX6 = new SimpleButton { Text = "审核" };
            btnUnverify = new SimpleButton { Text = "反审" };
            top.Controls.AddRange(kinds.ToArray());
            top.Controls.AddRange(new Control[] { jwOths0sEK, Owat2qjWlk, k4bZ8T7yOb, gridLookUpEdit查询值, btnQuery, AxKtJ2bCud, fKUtO2hTX6, btnUnverify });
            Controls.Add(EfmZp0RlmL);
            Controls.Add(top);
            Text = TabText = "审核";

            jwOths0sEK.CheckedChanged += I62Z0HsR1L;
            Owat2qjWlk.CheckedChanged += I62Z0HsR1L;
            AxKtJ2bCud.CheckedChanged += OnSelectAllCheckedChanged;
            k4bZ8T7yOb.EditValueChanged += OnQueryFieldChanged;
            btnQuery.Click += OnQueryRequested;
            fKUtO2hTX6.Click += wt9ZmvqvAW;
            btnUnverify.Click += wt9ZmvqvAW;
            Load += delegate { kyil6tOZEf(); };
        }

        // 按种类与查询值装入单据
        private void kyil6tOZEf()
        {
            e3rtoXeHQU = DataUser.GetAllPowerVerifyEx();
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(DataMgr.SQL_InOut_Base) as DataTable;
            if (dt == null)
            {
                ThisPublic.ShowQueryErrorMsg();
                return;
            }
            string query = GetQueryFilter();
            try
            {
                dt.DefaultView.RowFilter = "1=1" + GetCheckFilter() + (query == "" ? "" : " and (" + query + ")");
            }
            catch (Exception)
            {
                ThisPublic.ShowQueryErrorMsg();
            }
            EfmZp0RlmL.DataSource = dt;
        }

        internal static bool ShowDisconnect() { return ThisPublic.ShowDisconnectMsg(); }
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
            kyil6tOZEf();
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(EfmZp0RlmL, this.TabText);
        }

        public void Export()
        {
            ExportGridToExcel(EfmZp0RlmL, this.TabText);
        }
    }
}
