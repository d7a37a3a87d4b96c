namespace valvaLin.Report
{
    /// <summary>
    /// 内资明细统计：期间内的内资单据（员工借款、报账还款、其他收入、其他支出），逐张列出
    /// </summary>
    public class dlgInnerDetail : dlgReportBase
    {
        public dlgInnerDetail() : base("内资明细统计")
        {
        }

        protected override string Sql
        {
            get
            {
                // A bill with a nonzero loan is labelled employee loan, and any other is labelled
                // reimbursement. All three selects must keep the same column order for union all.
                return "select 日期, 单据编号, case when 借款金额 <> 0 then '员工借款' else '报账还款' end as 种类, 摘要, 借款金额 as 借款, 报账金额 as 报账, 还款金额 as 还款,"
                    + " 0.0 as 其他收入, 0.0 as 其他支出 from 借款报账还款 where" + Period
                    + " union all select 日期, 单据编号, '其他收入', 摘要, 0.0, 0.0, 0.0, 收支金额 + 0.0, 0.0 from 其他收支 where" + Period + OtherIn
                    + " union all select 日期, 单据编号, '其他支出', 摘要, 0.0, 0.0, 0.0, 0.0, 收支金额 + 0.0 from 其他收支 where" + Period + OtherOut + " order by 1";
            }
        }
    }
}
