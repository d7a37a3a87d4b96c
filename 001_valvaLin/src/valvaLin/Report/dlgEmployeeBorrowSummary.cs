namespace valvaLin.Report
{
    /// <summary>
    /// 员工借款汇总统计：期间内各员工的借款、报账、还款合计，未还 = 借款 - 报账 - 还款
    /// </summary>
    public class dlgEmployeeBorrowSummary : dlgReportBase
    {
        public dlgEmployeeBorrowSummary() : base("员工借款汇总统计")
        {
        }

        protected override string Sql
        {
            get
            {
                // Rows are grouped by name, so same-named employees merge. Loan 1000, reimbursed
                // 600 and repaid 100 leave 300 unpaid.
                return "select isnull(y.姓名, '') as 员工, sum(b.借款金额) + 0.0 as 借款, sum(b.报账金额) + 0.0 as 报账, sum(b.还款金额) + 0.0 as 还款,"
                    + " sum(b.借款金额 - b.报账金额 - b.还款金额) + 0.0 as 未还 from 借款报账还款 b left join 员工 y on y.ID = b.员工ID where" + Period + " group by y.姓名 order by 1";
            }
        }
    }
}
