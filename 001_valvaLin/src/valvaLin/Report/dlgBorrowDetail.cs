namespace valvaLin.Report
{
    /// <summary>
    /// 借款报账明细统计：期间内的借款、报账还款单据，逐张列出借款、报账、还款金额
    /// </summary>
    public class dlgBorrowDetail : dlgReportBase
    {
        public dlgBorrowDetail() : base("借款报账明细统计")
        {
        }

        protected override string Sql
        {
            // The left join keeps bills with no employee and shows them with "".
            get { return "select b.日期, b.单据编号, isnull(y.姓名, '') as 员工, b.摘要, b.借款金额 as 借款, b.报账金额 as 报账, b.还款金额 as 还款 from 借款报账还款 b left join 员工 y on y.ID = b.员工ID where" + Period + " order by b.日期"; }
        }
    }
}
