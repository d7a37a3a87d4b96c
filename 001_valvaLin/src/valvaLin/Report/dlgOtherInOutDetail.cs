namespace valvaLin.Report
{
    /// <summary>
    /// 其他收支明细统计：期间内的其他收入、其他支出单据，逐张列出科目、账户和金额
    /// </summary>
    public class dlgOtherInOutDetail : dlgReportBase
    {
        // 其他收支单据 b 的日期、单号、科目、账户、摘要
        const string Bill = "select b.日期, b.单据编号, isnull(k.Name, '') as 科目, isnull(z.账户名称, '') as 账户, b.摘要,";
        /// <summary>
        /// Join ends with "where", so Period must follow it directly.
        /// </summary>
        const string Join = " from 其他收支 b left join 科目 k on k.ID = b.科目ID left join 账户 z on z.ID = b.账户ID where";

        public dlgOtherInOutDetail() : base("其他收支明细统计")
        {
        }

        protected override string Sql
        {
            get
            {
                // Both halves share Bill's columns, so the union lines up; the second puts the
                // amount under expense.
                return Bill + " b.收支金额 as 收入, 0.0 as 支出" + Join + Period + OtherIn
                    + " union all " + Bill + " 0.0, b.收支金额 + 0.0" + Join + Period + OtherOut + " order by 1";
            }
        }
    }
}
