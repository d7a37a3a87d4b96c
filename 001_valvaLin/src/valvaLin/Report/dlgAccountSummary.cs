namespace valvaLin.Report
{
    /// <summary>
    /// 账户综合统计：各账户在期间内的期初余额、收入、支出和期末余额（初始金额加收入、支出、其他收支单据）
    /// </summary>
    public class dlgAccountSummary : dlgReportBase
    {
        // 终止日前的收支单据：账户ID、日期、收入、支出
        const string Bills = "select 账户ID, 日期, 收入, 0.0 as 支出 from 收入 where 日期 < @to"
            + " union all select 账户ID, 日期, 0.0, 支出 from 支出 where 日期 < @to"
            + " union all select 账户ID, 日期, 收支金额, 0.0 from 其他收支 where 日期 < @to" + OtherIn
            + " union all select 账户ID, 日期, 0.0, 收支金额 from 其他收支 where 日期 < @to" + OtherOut;

        public dlgAccountSummary() : base("账户综合统计")
        {
        }

        protected override string Sql
        {
            get
            {
                // Bills holds only rows before @to; a date before @from counts toward the opening
                // balance, the rest toward in-period income and expense. For example, initial 100,
                // earlier net +50, income 30, expense 20 gives opening 150 and closing 160.
                return "select z.账户名称 as 账户, z.初始金额 + isnull(sum(case when b.日期 < @from then b.收入 - b.支出 end), 0) + 0.0 as 期初余额,"
                    + " isnull(sum(case when b.日期 >= @from then b.收入 end), 0) + 0.0 as 收入, isnull(sum(case when b.日期 >= @from then b.支出 end), 0) + 0.0 as 支出,"
                    + " z.初始金额 + isnull(sum(b.收入 - b.支出), 0) + 0.0 as 期末余额"
                    + " from 账户 z left join (" + Bills + ") b on b.账户ID = z.ID group by z.ID, z.账户名称, z.初始金额 order by z.ID";
            }
        }
    }
}
