/*
 * Wraps a SQL Server connection as a lazily created single instance. It opens the database from
 * values in the local system configuration and reads or writes three connection keys in the exe's
 * appSettings. It looks up record IDs by a text value and checks whether a record can be deleted
 * by running one of a set of join queries that look for rows referring to it.
 */
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace normeRo.Data
{
    public class DataMgrSql : ZalneNex.Db.SqlConn
    {
        /// <summary>
        /// Created on the first read of Instance and reused on every later read.
        /// </summary>
        private static DataMgrSql m_instance = null;
        public static DataMgrSql Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new DataMgrSql();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. Native SQL
        /// Server type assemblies are loaded from the startup folder before any database call. The
        /// first InitDb call uses the local server "." with an empty database name and empty
        /// credentials; OpenDb later calls InitDb again with configured values.
        /// </summary>
        private DataMgrSql()
        {
            SqlServerTypes.Utilities.LoadNativeAssemblies(Application.StartupPath);

            valvaLin.Data.SysCfg.LoadLocalConfig();

            InitDb(".", "", "", "", false);
        }

        public bool OpenDb()
        {
            string strDbServer;
            string strDbUser;
            string strDbPassword;

            // Configuration is reloaded on each call, so changes saved since the last open are
            // picked up.
            valvaLin.Data.SysCfg.LoadLocalConfig();

            strDbServer = ".";
            if (valvaLin.Data.SysCfg.m_nDbLocation == 1)
            {
                strDbServer = valvaLin.Data.SysCfg.m_strDbIP;
            }
            // The port is appended after a comma. For example, location 0 and port 1433 give
            // ".,1433".
            strDbServer = string.Format(@"{0},{1}", strDbServer, valvaLin.Data.SysCfg.m_nDbPort);

            strDbUser = valvaLin.Data.SysCfg.m_DbUser;
            strDbPassword = valvaLin.Data.SysCfg.m_DbPswd;

            return OpenDb(strDbServer, strDbUser, strDbPassword);
        }

        /// <summary>
        /// The database name always comes from SysCfg, even when the server and credentials are
        /// passed in.
        /// </summary>
        public bool OpenDb(string server, string user, string password)
        {
            return InitDb(server, valvaLin.Data.SysCfg.m_strDbName, user, password, false);
        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice with the same handler makes
        /// that handler run twice per state change.
        /// </summary>
        public void SetStateChange(System.Data.StateChangeEventHandler Connection_StateChange)
        {
            Connection.StateChange += new System.Data.StateChangeEventHandler(Connection_StateChange);
        }

        /// <summary>
        /// Returns 0 for null or empty text without querying, and also when the result is not an
        /// int. Only the text is sent as a parameter; the table and field names are formatted into
        /// the SQL.
        /// </summary>
        public int GetRecordID(string strTable, string strField, string strText)
        {
            int nID = 0;

            if (string.IsNullOrEmpty(strText))
            {
                return 0;
            }

            string strSql = string.Format(@"select ID from {0} where {1} = @Text", strTable,
                strField);

            object result = ExecuteScale(strSql, new SqlParameter[] { new SqlParameter("@Text", strText) });
            if (result is int)
            {
                nID = (int)result;
            }

            return nID;
        }

        /// <summary>
        /// The defaults ".", "" and "" are kept for any key that is missing. Keys are compared
        /// exactly, and the value stored under m_strDbName goes into strServer.
        /// </summary>
        public static void ReadDbConfig(ref string strServer, ref string strUser, ref string strPassword)
        {
            strServer = ".";
            strUser = "";
            strPassword = "";

            //--读取配置文件信息
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
            foreach (System.Configuration.KeyValueConfigurationElement item in config.AppSettings.Settings)
            {
                if (item.Key == "m_strDbName")
                {
                    strServer = item.Value.ToString();
                    continue;
                }

                if (item.Key == "m_DbUser")
                {
                    //--用户名
                    strUser = item.Value.ToString();
                    continue;
                }
                if (item.Key == "m_DbPswd")
                {
                    //--密码
                    strPassword = item.Value.ToString();
                    continue;
                }
            }
        }

        /// <summary>
        /// Clearing first means every other appSettings entry in the exe configuration is dropped
        /// when the file is saved. The three keys written here are the ones ReadDbConfig reads.
        /// </summary>
        public static void WriteDbConfig(string strServer, string strUser, string strPassword)
        {
            //--写入配置文件信息
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
            //--清除原始的配置
            config.AppSettings.Settings.Clear();
            config.AppSettings.Settings.Add("m_strDbName", strServer);
            config.AppSettings.Settings.Add("m_DbUser", strUser);
            config.AppSettings.Settings.Add("m_DbPswd", strPassword);
            config.Save();
        }

        /// <summary>
        /// The field name picks which join query runs. Each query selects the referencing row's ID
        /// in its first column, so a non-zero int result blocks deletion. A result that is not an
        /// int counts as 0, which allows deletion.
        /// </summary>
        public bool CanDeleteRecord(string strField, int nID)
        {
            string strSql;

            if (strField == "CustomerID")
            {
                strSql = CanDeleteRecord_客户(nID);
            }
            else if (strField == "经手人ID")
            {
                strSql = CanDeleteRecord_经手人(nID);
            }
            else if (strField == "账户ID")
            {
                strSql = CanDeleteRecord_账户(nID);
            }
            else if (strField == "科目ID")
            {
                strSql = CanDeleteRecord_科目(nID);
            }
            else if (strField == "支付方式ID")
            {
                strSql = CanDeleteRecord_支付方式(nID);
            }
            else if (strField == "凭证ID")
            {
                strSql = CanDeleteRecord_凭证(nID);
            }
            else if (strField == "报账借款事由ID")
            {
                strSql = CanDeleteRecord_报账借款事由(nID);
            }
            else
            {
                strSql = "";
            }
            object result = ExecuteScale(strSql);
            int nRet = (result is int) ? (int)result : 0;
            return nRet == 0;
        }

        public void ClearDb(string strSql)
        {
            ExecuteNonQuery(strSql);
        }

        //--刷新客户端代码，返回最新代码
        public int RefreshClient()
        {
            string strSql;
            strSql = string.Format(@"SELECT Max(code) FROM report_xy", new object[0]);

            DataTable tb = ExecuteForTable(strSql);

            strSql = "";
            ExecuteNonQuery(strSql);

            // If report_xy has no rows, Max returns NULL, which maps to 0; otherwise the maximum
            // code is converted to int.
            return tb.Rows[0][0] == System.DBNull.Value ? 0 : System.Convert.ToInt32(tb.Rows[0][0]);
        }

        #region 删除关联记录函数

        //--客户
        public string CanDeleteRecord_客户(int nID)
        {
            // Each builder below joins the parent table to a table that refers to it by ID. nID is
            // formatted as an integer, so only digits are inserted into the SQL.
            string strSql = string.Format(@"
            SELECT 凭证.ID, CustomerInfo.FullName
            FROM CustomerInfo INNER JOIN
                 凭证 ON CustomerInfo.ID = 凭证.CustomerID WHERE CustomerID = {0} ", nID);
            return strSql;
        }

        //--经手人
        public string CanDeleteRecord_经手人(int nID)
        {
            string strSql = string.Format(@"
            SELECT 凭证.ID, 经手人.艺名
            FROM 经手人 INNER JOIN
                 凭证 ON 经手人.ID = 凭证.经手人ID WHERE 经手人ID = {0} ", nID);
            return strSql;
        }

        //--账户
        public string CanDeleteRecord_账户(int nID)
        {
            string strSql = string.Format(@"
            SELECT 凭证.ID, 账户.账户名
            FROM 账户 INNER JOIN
                 凭证 ON 账户.ID = 凭证.账户ID WHERE 账户ID = {0} ", nID);
            return strSql;
        }

        //--科目
        public string CanDeleteRecord_科目(int nID)
        {
            string strSql = string.Format(@"
            SELECT 凭证.ID, 科目.科目名称
            FROM 科目 INNER JOIN
                 凭证 ON 科目.ID = 凭证.科目ID WHERE 科目ID = {0} ", nID);
            return strSql;
        }

        //--支付方式
        public string CanDeleteRecord_支付方式(int nID)
        {
            string strSql = string.Format(@"
            SELECT 凭证.ID, 支付方式.支付方式名称
            FROM 支付方式 INNER JOIN
                 凭证 ON 支付方式.ID = 凭证.支付方式ID WHERE 支付方式ID = {0} ", nID);
            return strSql;
        }

        //--报账凭证
        public string CanDeleteRecord_凭证(int nID)
        {
            // A voucher (凭证) is checked against its detail rows in 明细, not against other vouchers.
            string strSql = string.Format(@"
            SELECT 明细.ID, 凭证.报账凭证编号
            FROM 凭证 INNER JOIN
                 明细 ON 凭证.ID = 明细.凭证ID WHERE 凭证ID = {0} ", nID);
            return strSql;
        }

        //--报账借款事由
        public string CanDeleteRecord_报账借款事由(int nID)
        {
            // A reason record (报账借款事由) is checked against 经手人 rows that refer to it.
            string strSql = string.Format(@"
            SELECT 经手人.ID, 报账借款事由.报账借款事由
            FROM 报账借款事由 INNER JOIN
                 经手人 ON 报账借款事由.ID = 经手人.报账借款事由ID WHERE 报账借款事由ID = {0} ", nID);
            return strSql;
        }

        #endregion
    }
}
