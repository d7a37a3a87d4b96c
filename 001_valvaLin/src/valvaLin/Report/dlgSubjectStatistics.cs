namespace valvaLin.Report
{
    /// <summary>
    /// 科目分类统计：期间内各科目的收入、支出和收支差额（收入、支出、其他收支单据）
    /// </summary>
    public class dlgSubjectStatistics : dlgReportBase
    {
        public dlgSubjectStatistics() : base("科目分类统计")
        {
        }

        protected override string Sql
        {
            // Bills with no subject, or an unknown one, are gathered under "".
            get { return "select isnull(k.Name, '') as 科目," + Sums + " from (" + InOutBills + ") b left join 科目 k on k.ID = b.科目ID group by k.Name order by 1"; }
        }
    }
}
