using System;
using System.Data.SqlClient;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        /// <summary>
        /// 结转期初余额：strTable 中 dtDate 起各行的 期初余额 = 该行日期之前各行 收入金额 - 支出金额 之和；返回改的行数，出错返回 -1
        /// </summary>
        public static int UpdateQCYEData(DateTime dtDate, string strTable)
        {
            return Instance.ExecuteNonQuery(string.Format("update [{0}] set 期初余额 = (select isnull(sum(b.收入金额 - b.支出金额), 0) from [{0}] b where b.日期 < [{0}].日期) where 日期 >= @date", strTable),
                new SqlParameter("@date", dtDate.Date));
        }
    }
}
