using System;
using System.Data.SqlClient;
using ZalneNex.Db;

namespace valvaLin.Data
{
    /// <summary>
    /// 查询
    /// </summary>
    public partial class DataRetrieve
    {
        /// <summary>今天及以前是否有未执行的备忘录</summary>
        public static bool IsMemorandumExist()
        {
            // '< tomorrow' covers every time of today, not just midnight.
            object count = SqlConn.Instance.ExecuteScale("select count(*) from 备忘录 where 执行情况 = 0 and 日期 < @date",
                new SqlParameter("@date", DateTime.Today.AddDays(1)));
            return count != null && Convert.ToInt32(count) > 0;
        }
    }
}
