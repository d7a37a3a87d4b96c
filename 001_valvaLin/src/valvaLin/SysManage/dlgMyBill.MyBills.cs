using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    // 我的帐单：当前用户所制的单据，按日期查询
    public partial class dlgMyBill
    {
        private DateEdit dtBegin = new DateEdit(), dtEnd = new DateEdit();
        private GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private GridView gridView = new GridView();

        public dlgMyBill()
        {
            grid.MainView = gridView;
            SimpleButton btnQuery = new SimpleButton { Text = "查询" };
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { new Label { Text = "日期", AutoSize = true }, dtBegin, new Label { Text = "至", AutoSize = true }, dtEnd, btnQuery });
            Controls.Add(grid);
            Controls.Add(top);
            Text = TabText = "我的帐单";
            // The default range runs from the first day of the current month to today.
            dtBegin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtEnd.DateTime = DateTime.Today;
            btnQuery.Click += RefreshTheData;
            Load += RefreshTheData;
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(DataMgr.SQL_InOut_Base);
            // When either column is missing, the table is bound without a filter.
            if (dt != null && dt.Columns.Contains("制单人ID") && dt.Columns.Contains("日期"))
            {
                // DataView date literals need # delimiters and month-first order. The end bound is
                // the day after, with <, so the whole end day counts. An end of 5 March gives "< 6
                // March", which keeps rows at 23:59 on the 5th.
                dt.DefaultView.RowFilter = string.Format("制单人ID = {0} and 日期 >= #{1:MM/dd/yyyy}# and 日期 < #{2:MM/dd/yyyy}#", DataUser.CurrentUser.ID, dtBegin.DateTime.Date, dtEnd.DateTime.Date.AddDays(1));
            }
            // A null table clears the grid.
            grid.DataSource = dt;
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(grid, Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(grid, Text);
        }
    }
}
