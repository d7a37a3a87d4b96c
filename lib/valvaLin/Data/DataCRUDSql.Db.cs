using System.Collections.Generic;
using System.Data.SqlClient;
using ZalneNex.Db;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        /// <summary>库名，作注册表自启动项和库中设置项名称的前缀</summary>
        public static readonly string DATABASE_NAME = SystemConfig.DB_NAME;

        /// <summary>检查用的连接：每次是同库的另一连接，用完由调用方关闭</summary>
        public object SqlConnection
        {
            // Each get returns another connection, and the caller must close every one it reads.
            get { return SqlConn.Instance.CopyInstance(); }
        }

        /// <summary>按参数名（即列名）拼 insert 语句，值全走参数</summary>
        public static string BuildInsertSql(string strTable, List<SqlParameter> lstPara)
        {
            List<string> cols = new List<string>();
            List<string> vals = new List<string>();
            foreach (SqlParameter p in lstPara)
            {
                // A name given with or without '@' yields the same column: '@Name' and 'Name' both
                // become [Name] with @Name.
                cols.Add("[" + p.ParameterName.TrimStart('@') + "]");
                vals.Add("@" + p.ParameterName.TrimStart('@'));
            }
            // lstPara must not be empty, or the statement has empty column and value lists.
            return string.Format("insert into [{0}] ({1}) values ({2})", strTable, string.Join(", ", cols), string.Join(", ", vals));
        }
    }
}
