using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using valvaLin.Data;

namespace valvaLin.Report
{
    // 首页：四块统计（按制单人、按单据类型占比、按日期、按经手人），数据取自收支单据
    public partial class dlgHomepage
    {
        public dlgHomepage()
        {
            InitializeComponent();
        }

        private void dlgHomepage_Load(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        // 按一列分组：名称列、笔数、金额合计；按笔数从多到少取前nTop个（0为全部）
        private static DataTable Group(DataTable src, string strColumn, string strName, string strCount, string strAmount, int nTop)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(strName, typeof(string));
            dt.Columns.Add(strCount, typeof(int));
            dt.Columns.Add(strAmount, typeof(decimal));
            // The empty result still has its three columns, so the bound chart or grid keeps its
            // fields.
            if (src == null || !src.Columns.Contains(strColumn))
            {
                return dt;
            }
            Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
            foreach (DataRow row in src.Rows)
            {
                // Convert.ToString turns DBNull into "", so rows missing the column fall into one
                // group.
                string key = Convert.ToString(row[strColumn]);
                if (!rows.ContainsKey(key))
                {
                    rows[key] = dt.Rows.Add(key, 0, 0m);
                }
                rows[key][strCount] = (int)rows[key][strCount] + 1;
                decimal dc = 0;
                // Each row's amount adds whichever money columns exist and skips nulls; income 100
                // and loan 50 on one row count as 150.
                foreach (string money in new[] { "收入", "支出", "转账金额", "借款", "应收应付" })
                {
                    if (src.Columns.Contains(money) && row[money] != DBNull.Value) dc += Convert.ToDecimal(row[money]);
                }
                rows[key][strAmount] = (decimal)rows[key][strAmount] + dc;
            }
            dt.DefaultView.Sort = strCount + " desc";
            dt = dt.DefaultView.ToTable();
            // With nTop 0 or below, all groups are kept. Five groups with nTop 3 drop the two with
            // the fewest bills.
            while (nTop > 0 && dt.Rows.Count > nTop)
            {
                dt.Rows.RemoveAt(dt.Rows.Count - 1);
            }
            return dt;
        }

        private DataTable Source()
        {
            return DataMgrSql.Instance.ExecuteForTable(DataMgr.SQL_InOut_Base);
        }

        private void RefreshTopLeft(DataTable src)
        {
            chartTopLeft.DataSource = Group(src, "制单人", "项目", "数值", "金额", (int)spinTopLeftCount.Value);
        }

        private void RefreshTopRight(DataTable src)
        {
            chartTopRight.DataSource = Group(src, "操作类型", "名称", "交易占比", "金额", (int)spinTopRightCount.Value);
        }

        private void RefreshBottomLeft(DataTable src)
        {
            chartBottomLeft.DataSource = Group(src, "日期", "日期", "数量", "金额", (int)spinBottomLeftCount.Value);
        }

        private void RefreshBottomRight(DataTable src)
        {
            // This panel always shows every group.
            gridBottomRight.DataSource = Group(src, "经手人", "名称", "笔数", "交易担当", 0);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            DataTable src = Source();
            RefreshTopLeft(src);
            RefreshTopRight(src);
            RefreshBottomLeft(src);
            RefreshBottomRight(src);
        }

        /// <summary>
        /// Each handler reruns the query and redraws only its own panel.
        /// </summary>
        private void chkTopLeft_CheckedChanged(object sender, EventArgs e) { RefreshTopLeft(Source()); }
        private void spinTopLeftCount_EditValueChanged(object sender, EventArgs e) { RefreshTopLeft(Source()); }
        private void chkTopRightA_CheckedChanged(object sender, EventArgs e) { RefreshTopRight(Source()); }
        private void chkTopRight_CheckedChanged(object sender, EventArgs e) { RefreshTopRight(Source()); }
        private void spinTopRightCount_EditValueChanged(object sender, EventArgs e) { RefreshTopRight(Source()); }
        private void chkBottomLeft_CheckedChanged(object sender, EventArgs e) { RefreshBottomLeft(Source()); }
        private void spinBottomLeftCount_EditValueChanged(object sender, EventArgs e) { RefreshBottomLeft(Source()); }
        private void rgBottomRightMode_SelectedIndexChanged(object sender, EventArgs e) { RefreshBottomRight(Source()); }

        // 更多：打开历史明细
        private void lblMore_Click(object sender, EventArgs e)
        {
            Main.Instance.ShowDock(typeof(CashManager.dlgDetailHistory));
        }

        public void Print(bool bPreview)
        {
            // Only the bottom-right grid is printed or exported.
            ThisPublic.Print(gridBottomRight, this.Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(gridBottomRight, this.Text);
        }
    }
}
