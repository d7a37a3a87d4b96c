using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex.Dev;
using ZalneNex.Interface;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 操作日志：按日期和用户查 日志 表（SaveLog 所记），清空所列的记录（管理员）
    /// </summary>
    public class dlgLog : DockContent, IRefresh, IPrint, IExport
    {
        GridControl grid = new GridControl { Dock = DockStyle.Fill };
        GridView view = new GridView();
        /// <summary>
        /// The default range runs from one month ago to today.
        /// </summary>
        DateTimePicker dtpFrom = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
        DateTimePicker dtpTo = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        TextBox tbxUser = new TextBox { Width = 100 };

        public dlgLog()
        {
            grid.MainView = view;
            Text = TabText = "操作日志";
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            bar.Controls.AddRange(new Control[] { new Label { Text = "日期:", AutoSize = true }, dtpFrom, new Label { Text = "至", AutoSize = true }, dtpTo, new Label { Text = "用户:", AutoSize = true }, tbxUser });
            // Handlers are matched to texts by index, so both arrays must keep the same order and
            // length.
            EventHandler[] handlers = { RefreshTheData, OnClearClick, delegate { Print(true); }, delegate { Export(); } };
            string[] texts = { "查询", "清空", "打印", "导出" };
            for (int i = 0; i < texts.Length; i++)
            {
                Button btn = new Button { Text = texts[i], AutoSize = true };
                btn.Click += handlers[i];
                bar.Controls.Add(btn);
            }
            Controls.Add(grid);
            Controls.Add(bar);
            // The first query runs on Load with the default range.
            Load += RefreshTheData;
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                PublicFunc.MsgError("开始日期不能晚于结束日期。");
                return;
            }
            // The end bound is the next midnight after dtpTo, so all of that day is included. An
            // empty user box gives '%%', which matches every non-null user.
            grid.DataSource = DataCRUDSql.Instance.ExecuteForTable("select ID, 时间, 用户, IP, 操作类型, 说明 from 日志 where 时间 >= @from and 时间 < @to and 用户 like @user order by 时间 desc",
                new SqlParameter("@from", dtpFrom.Value.Date), new SqlParameter("@to", dtpTo.Value.Date.AddDays(1)), new SqlParameter("@user", "%" + tbxUser.Text.Trim() + "%"));
        }

        void OnClearClick(object sender, EventArgs e)
        {
            DataTable dt = grid.DataSource as DataTable;
            // Only the rows currently listed are deleted, so a narrower query deletes less.
            if (dt == null || dt.Rows.Count == 0 || !DataUser.HasAdminPowerWithMsg() || !PublicFunc.MsgQuestion(string.Format("确定要删除所列的 {0} 条日志吗？", dt.Rows.Count)))
                return;
            foreach (DataRow dr in dt.Rows)
                DataCRUDSql.DeleteLog(Convert.ToInt32(dr["ID"]));
            RefreshTheData(null, EventArgs.Empty);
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
