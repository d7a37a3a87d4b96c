using System;

namespace valvaLin.Data
{
    /// <summary>
    /// 拼 SQL 文本用的小函数
    /// </summary>
    public partial class DataUser
    {
        //表名前缀：表都在当前库中，故为空
        public static string DatabaseName = "";

        //加单引号（内部单引号双写）
        public static string QuotedStr(string strValue)
        {
            // Doubling inner quotes keeps the literal closed: it's becomes 'it''s'.
            return "'" + strValue.Replace("'", "''") + "'";
        }

        //日期（零点起）的文本
        public static string ret0(DateTime dtValue)
        {
            // The time of day is dropped.
            return dtValue.ToString("yyyy-MM-dd");
        }

        public static bool IsDate(object objValue)
        {
            DateTime dt;
            // Null is false. Other values are parsed as text in the current culture.
            return objValue is DateTime || (objValue != null && DateTime.TryParse(objValue.ToString(), out dt));
        }
    }
}
