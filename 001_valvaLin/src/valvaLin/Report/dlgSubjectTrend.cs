using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace valvaLin.Report
{
    /// <summary>
    /// 科目收支趋势分析：期间内各月、各科目的收入、支出和收支差额；图为各月收入、支出的走势
    /// </summary>
    public class dlgSubjectTrend : dlgReportBase
    {
        // 日期的“yyyy-MM”
        const string Month = "substring(convert(varchar(19), b.日期, 120), 1, 7)";

        ChartControl chartControl = new ChartControl();

        public dlgSubjectTrend() : base("科目收支趋势分析")
        {
            foreach (string name in new string[] { "收入", "支出" })
            {
                // The series bind to 月份, 收入 and 支出, which are the columns GetMonthTotal builds.
                chartControl.Series.Add(new Series { Name = name, ArgumentDataMember = "月份", ValueDataMembersSerializable = name, View = new LineSeriesView() });
            }
            chartControl.Dock = DockStyle.Bottom;
            chartControl.Height = 240;
            Controls.Add(chartControl);
        }

        protected override string Sql
        {
            get { return "select " + Month + " as 月份, isnull(k.Name, '') as 科目," + Sums + " from (" + InOutBills + ") b left join 科目 k on k.ID = b.科目ID group by " + Month + ", k.Name order by 1, 2"; }
        }

        public override void RefreshTheData(object sender, EventArgs e)
        {
            base.RefreshTheData(sender, e);
            // The grid's table includes the total row, and GetMonthTotal filters it out.
            chartControl.DataSource = GetMonthTotal(gridControl.DataSource as DataTable);
        }

        /// <summary>各月（不含合计行）的收入、支出之和</summary>
        public static DataTable GetMonthTotal(DataTable dt)
        {
            // An empty or missing result returns null, which clears the chart.
            if (dt == null || dt.Rows.Count == 0)
                return null;
            // The total row carries "合计" in 月份 as the first string column, so it is excluded; each
            // month appears once, in order.
            DataTable dtMonth = new DataView(dt, "月份 <> '合计'", "月份", DataViewRowState.CurrentRows).ToTable(true, "月份");
            foreach (string name in new string[] { "收入", "支出" })
            {
                dtMonth.Columns.Add(name, typeof(decimal));
                foreach (DataRow row in dtMonth.Rows)
                    row[name] = dt.Compute("sum(" + name + ")", "月份 = '" + row["月份"] + "'");
            }
            return dtMonth;
        }
    }
}
