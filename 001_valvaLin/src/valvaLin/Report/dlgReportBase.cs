using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex.Interface;
using valvaLin.Data;

namespace valvaLin.Report
{
    /// <summary>
    /// 统计报表的共同部分：期间（起止日期，含两端）、查询、结果表格（末行为金额列的合计）。
    /// 各报表只给出 SQL：@from 为起始日，@to 为终止日的次日（单据的 日期 >= @from and 日期 &lt; @to）
    /// </summary>
    public abstract class dlgReportBase : DockContent, IRefresh, IPrint, IExport
    {
        // 单据期间的条件
        protected const string Period = " 日期 >= @from and 日期 < @to";
        // 其他收支的收入、支出：单据保存时记在 操作类型，Excel 导入时记在 类型ID
        protected const string OtherIn = " and (类型ID = 13 or 操作类型 = 13)";
        /// <summary>
        /// 13 and 14 must match the values stored for other income and other expense in either
        /// field.
        /// </summary>
        protected const string OtherOut = " and (类型ID = 14 or 操作类型 = 14)";
        // 收支单据（收入、支出、其他收支）：日期、科目ID、经手人ID、收入、支出
        protected const string InOutBills = "select 日期, 科目ID, 经手人ID, 收入, 0.0 as 支出 from 收入 where" + Period
            + " union all select 日期, 科目ID, 经手人ID, 0.0, 支出 from 支出 where" + Period
            + " union all select 日期, 科目ID, 经手人ID, 收支金额, 0.0 from 其他收支 where" + Period + OtherIn
            + " union all select 日期, 科目ID, 经手人ID, 0.0, 收支金额 from 其他收支 where" + Period + OtherOut;
        // 收支单据 b 的合计。没有字段类型的金额（合计、首句为常数的列）都加 0.0：SQLite 按首行的值定列的类型，整数值会成整数列
        protected const string Sums = " sum(b.收入) + 0.0 as 收入, sum(b.支出) + 0.0 as 支出, sum(b.收入 - b.支出) + 0.0 as 收支差额";

        protected DateEdit dateEditFrom = new DateEdit();
        protected DateEdit dateEditTo = new DateEdit();
        protected GridControl gridControl = new GridControl();

        protected dlgReportBase(string strTitle)
        {
            Text = TabText = strTitle;
            Panel panelTop = new Panel { Dock = DockStyle.Top, Height = 38 };
            GridView gridView = new GridView();
            dateEditFrom.SetBounds(70, 8, 120, 22);
            dateEditTo.SetBounds(270, 8, 120, 22);
            // 默认本月
            dateEditFrom.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dateEditTo.DateTime = DateTime.Today;
            panelTop.Controls.AddRange(new Control[] { new LabelControl { Text = "起始日期", Left = 8, Top = 12 }, dateEditFrom,
                new LabelControl { Text = "终止日期", Left = 208, Top = 12 }, dateEditTo });
            // The buttons start at 400, to the right of the date boxes.
            AddButtons(panelTop, 400, this);
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            gridView.OptionsBehavior.Editable = false;
            Controls.Add(gridControl);
            Controls.Add(panelTop);
            // The first query runs when the form loads, using the default period.
            Load += RefreshTheData;
        }

        /// <summary>查询、打印（预览）、导出三个按钮，从 nLeft 起排在 panel 上，各调 screen 的 IRefresh / IPrint / IExport</summary>
        internal static void AddButtons<T>(Panel panel, int nLeft, T screen) where T : IRefresh, IPrint, IExport
        {
            // Buttons sit 80 apart and are 70 wide, leaving a 10-pixel gap.
            SimpleButton btnQuery = new SimpleButton { Text = "查询", Left = nLeft, Top = 8, Width = 70 };
            SimpleButton btnPrint = new SimpleButton { Text = "打印", Left = nLeft + 80, Top = 8, Width = 70 };
            SimpleButton btnExport = new SimpleButton { Text = "导出", Left = nLeft + 160, Top = 8, Width = 70 };
            btnQuery.Click += screen.RefreshTheData;
            // The print button always asks for a preview.
            btnPrint.Click += delegate { screen.Print(true); };
            btnExport.Click += delegate { screen.Export(); };
            panel.Controls.AddRange(new Control[] { btnQuery, btnPrint, btnExport });
        }

        /// <summary>报表的 SQL（值只从 @from、@to 取）</summary>
        protected abstract string Sql { get; }

        /// <summary>
        /// 期间内的统计结果；有数据时末行为合计：第一个文字列写“合计”，金额列相加
        /// </summary>
        public DataTable Query(DateTime dtFrom, DateTime dtTo)
        {
            // @to is the day after To, so a From of the 1st and a To of the 31st give @to as the
            // 1st of next month, and the whole last day is included.
            DataTable dt = DataCRUDSql.Instance.ExecuteForTable(Sql, new SqlParameter("@from", dtFrom.ToString("yyyy-MM-dd")),
                new SqlParameter("@to", dtTo.AddDays(1).ToString("yyyy-MM-dd")));
            // A null (failed) or empty result gets no total row.
            if (dt == null || dt.Rows.Count == 0)
                return dt;
            DataRow total = dt.NewRow();
            bool bLabel = false;
            foreach (DataColumn col in dt.Columns)
            {
                // Only decimal columns get a total; other numeric types are left blank in that
                // row.
                if (col.DataType == typeof(decimal))
                {
                    total[col] = dt.Compute("sum([" + col.ColumnName + "])", "");
                }
                else if (col.DataType == typeof(string) && !bLabel)
                {
                    total[col] = "合计";
                    bLabel = true;
                }
            }
            dt.Rows.Add(total);
            return dt;
        }

        public virtual void RefreshTheData(object sender, EventArgs e)
        {
            DataTable dt = Query(dateEditFrom.DateTime.Date, dateEditTo.DateTime.Date);
            // Only null counts as a failure; an empty table is shown without a message.
            if (dt == null)
                ThisPublic.ShowQueryErrorMsg();
            gridControl.DataSource = dt;
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(gridControl, Text);
        }
    }
}
