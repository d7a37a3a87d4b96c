using System.Data;
using valvaLin.Data;

namespace valvaLin.Report
{
    // 统计数据
    public static class Cache
    {
        public static class ReportDAO
        {
            // 账户汇总：strID为账户编号，空为全部账户
            public static DataTable Summarize(string strID)
            {
                DataTable dt = DataRetrieve.GetAccount(false);
                int nID;
                // A null, empty or non-numeric strID returns every account unfiltered, and a null
                // table is passed back as is.
                if (dt == null || !int.TryParse(strID, out nID))
                {
                    return dt;
                }
                // The filter uses the parsed int, so the value needs no quoting; an ID with no
                // match gives an empty table.
                dt.DefaultView.RowFilter = "ID = " + nID;
                return dt.DefaultView.ToTable();
            }
        }
    }
}
