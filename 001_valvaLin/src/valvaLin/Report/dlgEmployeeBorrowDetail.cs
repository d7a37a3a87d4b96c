namespace valvaLin.Report
{
    /// <summary>
    /// 员工借款明细统计：期间内各员工的借款单据（借款金额含支现），按员工、日期列出
    /// </summary>
    public class dlgEmployeeBorrowDetail : dlgReportBase
    {
        public dlgEmployeeBorrowDetail() : base("员工借款明细统计")
        {
        }

        protected override string Sql
        {
            // Only bills with a nonzero loan are listed, sorted by employee name and then date.
            get { return "select isnull(y.姓名, '') as 员工, b.日期, b.单据编号, b.摘要, b.借款金额 as 借款 from 借款报账还款 b left join 员工 y on y.ID = b.员工ID where" + Period + " and b.借款金额 <> 0 order by 1, b.日期"; }
        }
    }
}
