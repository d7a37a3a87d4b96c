namespace valvaLin.Report
{
    /// <summary>
    /// 人员分类统计：期间内各经手人的收入、支出和收支差额（收入、支出、其他收支单据）
    /// </summary>
    public class dlgPersonStatistics : dlgReportBase
    {
        public dlgPersonStatistics() : base("人员分类统计")
        {
        }

        protected override string Sql
        {
            // Bills with no handler, or no matching employee, are gathered under "".
            get { return "select isnull(y.姓名, '') as 经手人," + Sums + " from (" + InOutBills + ") b left join 员工 y on y.ID = b.经手人ID group by y.姓名 order by 1"; }
        }
    }
}
