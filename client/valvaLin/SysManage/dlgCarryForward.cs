using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 数据结转：从所选日期起重算 收付款项 的期初余额（UpdateQCYEData），列出结转后的记录
    /// </summary>
    public class dlgCarryForward : Form
    {
        const string Table = "收付款项";
        /// <summary>
        /// Defaults to the first day of the current month.
        /// </summary>
        DateTimePicker dtpDate = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
        GridControl grid = new GridControl { Dock = DockStyle.Fill };

        public dlgCarryForward()
        {
            Text = "数据结转";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(600, 360);
            grid.MainView = new GridView();
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            Button btnRun = new Button { Text = "结转", AutoSize = true }, btnClose = new Button { Text = "关闭", AutoSize = true, DialogResult = DialogResult.Cancel };
            btnRun.Click += new EventHandler(OnRunClick);
            bar.Controls.AddRange(new Control[] { new Label { Text = "结转日期:", AutoSize = true }, dtpDate, btnRun, btnClose });
            CancelButton = btnClose;
            Controls.Add(grid);
            Controls.Add(bar);
        }

        void OnRunClick(object sender, EventArgs e)
        {
            // Compared by date only, so today itself is allowed.
            if (dtpDate.Value.Date > DateTime.Today)
            {
                PublicFunc.MsgError("结转日期不能晚于今天。");
                return;
            }
            if (!PublicFunc.MsgQuestion("从 " + dtpDate.Value.ToString("yyyy-MM-dd") + " 起重算期初余额，确定吗？"))
                return;
            int n = DataCRUDSql.UpdateQCYEData(dtpDate.Value, Table);
            // Only a negative count is failure; zero rows is reported as a successful
            // carry-forward.
            if (n < 0)
            {
                PublicFunc.MsgError("结转失败。");
                return;
            }
            // Table is a constant. The date goes in as a parameter with its time part cut off, so
            // the whole start day is listed.
            grid.DataSource = DataCRUDSql.Instance.ExecuteForTable("select * from " + Table + " where 日期 >= @date order by 日期", new SqlParameter("@date", dtpDate.Value.Date));
            PublicFunc.MsgSuccess(string.Format("已结转 {0} 条记录。", n));
        }
    }
}
