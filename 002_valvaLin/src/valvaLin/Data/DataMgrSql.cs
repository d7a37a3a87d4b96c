/*
 * Provides one shared database access object, built on SqlConn, that opens its connection the
 * first time it is used, using settings loaded by SystemConfig. Instance methods look up a
 * record's ID by a text column, check whether a record is still referenced before it is deleted,
 * run arbitrary statements and count rows returned by sp_who2. The static ReadDbConfig and
 * WriteDbConfig work on the executable's appSettings and need no open connection. CanDeleteRecord
 * maps a field label to one of the CanDeleteRecord_ query builders and runs the query it returns
 * as a scalar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ZalneNex.Db;
using System.Configuration;

using valvaLin;

namespace valvaLin.Data
{
	public partial class DataMgrSql : SqlConn
	{
		/// <summary>
		/// Created lazily by Instance, and the constructor opens the database, so the first read of
		/// Instance also connects.
		/// </summary>
		static DataMgrSql m_Instance = null;
		public static DataMgrSql Instance
		{
			get
			{
				if (m_Instance == null)
				{
					m_Instance = new DataMgrSql();
				}
				return m_Instance;
			}
		}

		/// <summary>
		/// Private, so Instance is the only way to get an object.
		/// </summary>
		private DataMgrSql()
		{
			OpenDb();
		}

		public bool OpenDb()
		{
			string strServer;
			string strUser;
			string strPassword;

			// Local configuration is reloaded on every call, so values changed since the last open
			// take effect.
			SystemConfig.LoadLocalConfig();

			// The local SQLExpress instance is the default; a location of 1 switches to the
			// configured IP.
			strServer = ".\\SQLExpress";
			if (SystemConfig.m_nDbLocation == 1)
			{
				strServer = SystemConfig.m_strDbIP;
			}
			// The port goes after a comma, e.g. ".\SQLExpress" and 1433 give ".\SQLExpress,1433".
			strServer = string.Format("{0},{1}", strServer, SystemConfig.m_nDbPort);
			strUser = SystemConfig.m_DbUser;
			strPassword = SystemConfig.m_DbPswd;
			return OpenDb(strServer, strUser, strPassword);
		}

		public bool OpenDb(string server, string user, string password)
		{
			// The database name always comes from SystemConfig.m_strDbName, whatever server and
			// credentials are passed.
			return InitDb(server, SystemConfig.m_strDbName, user, password, false);
        }

        public void SetStateChange(System.Data.StateChangeEventHandler Connection_StateChange)
        {
            // Each call adds another subscription, and nothing here removes one.
            this.Connection.StateChange += new StateChangeEventHandler(Connection_StateChange);
        }


        /// <summary>
        /// Returns 0 for null or empty text, for no match, or when the scalar is not a boxed int.
        /// </summary>
        public int GetRecordID(string strTable, string strField, string strText)
		{
			if (string.IsNullOrEmpty(strText))
				return 0;

			int nOut = 0;

            string strSql = "select ID from {0} where {1} = @Text";

			// Table and field names become part of the SQL text; only the searched value is passed
			// as a parameter.
			strSql = string.Format(strSql, strTable, strField);

			// When several rows match, the scalar is the first row's ID.
			object oValue = ExecuteScale(strSql, new SqlParameter[] { new SqlParameter("@Text", strText) });
			if (oValue is int)
			{
				nOut = (int)oValue;
			}

			return nOut;
		}

		/// <summary>
		/// Each key that is missing from appSettings leaves its default: ServerIP sets the server,
		/// User sets the user and User2 sets the password.
		/// </summary>
		public static void ReadDbConfig(ref string strServer, ref string strUser, ref string strPassword)
		{
			strServer = ".\\SQLExpress";
			strUser = "<db-user>";
			strPassword = "<db-password>";

			Configuration configuration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
			IEnumerator iEnum = (IEnumerator)(configuration.AppSettings.Settings).GetEnumerator();
			try
			{
				while (iEnum.MoveNext())
				{
					KeyValueConfigurationElement kv = (KeyValueConfigurationElement)(iEnum.Current);
					if (kv.Key == "ServerIP")
					{
						strServer = (kv.Value).ToString();
                        continue;
					}
					else if (kv.Key == "User2")
					{
						strPassword = (kv.Value).ToString();
						continue;
					}
					else if (kv.Key == "User")
					{
						strUser = (kv.Value).ToString();
					}
				}
			}
			finally
			{
				// Disposes the enumerator the way foreach would.
				IDisposable disposable = iEnum as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		public static void WriteDbConfig(string strServer, string strUser, string strPassword)
		{
			Configuration configuration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
			// Every existing appSetting is removed first, so only these three keys remain after
			// Save.
			configuration.AppSettings.Settings.Clear();
			configuration.AppSettings.Settings.Add("ServerIP", strServer);
			configuration.AppSettings.Settings.Add("User", strUser);
			configuration.AppSettings.Settings.Add("User2", strPassword);
			configuration.Save();
		}

		public bool CanDeleteRecord(string strField, int nID)
		{
			string strSql = "";
			int nSum = 0;

			if (strField == "客户")
			{
				strSql = CanDeleteRecord_客户(nID);
			}
			else if (strField == "经手人")
			{
				strSql = CanDeleteRecord_经手人(nID);
			}
			else if (strField == "账户" || strField == "账户名称")
			{
				strSql = CanDeleteRecord_账户(nID);
			}
			else if (strField == "科目")
			{
				strSql = CanDeleteRecord_科目(nID);
			}
			else if (strField == "支付方式")
			{
				strSql = CanDeleteRecord_支付方式(nID);
			}
			else if (strField == "单据号码")
			{
				strSql = CanDeleteRecord_凭证(nID);
			}
			else if (strField == "报账借款事由")
			{
				strSql = CanDeleteRecord_报账借款事由(nID);
			}

			// The scalar is the first referencing row's ID, or null when no row refers (read as 0),
			// so a matching ID of 0 also reads as deletable.
			nSum = Convert.ToInt32(ExecuteScale(strSql, new SqlParameter[0]));

			return nSum == 0;
		}

		/// <summary>
		/// Only bills with 单据标识 '2' count as references to a customer.
		/// </summary>
		public string CanDeleteRecord_客户(int nID)
		{
			string strMessage = string.Format("select ID from CashManage_单据[CashManage_单据] where [单据标识] = '2' and [客户ID] = {0}", nID);
			return strMessage;
		}

		public string CanDeleteRecord_经手人(int nID)
		{
			string strMessage = string.Format("select ID from CashManage_单据[CashManage_单据] where [经手人ID] = {0}", nID);
			return strMessage;
		}

		public string CanDeleteRecord_账户(int nID)
		{
			string strMessage = string.Format("select ID from CashManage_流水[CashManage_流水] where [账户ID] = {0}", nID);
			return strMessage;
		}

		public string CanDeleteRecord_科目(int nID)
		{
			// A subject that a bill uses cannot be deleted (CashManage_科目 lists each bill's subject ID as 上级科目ID).
			string strMessage = string.Format("select ID from CashManage_科目[CashManage_科目] where [上级科目ID] = {0}", nID);
			return strMessage;
		}

		public string CanDeleteRecord_支付方式(int nID)
		{
			string strMessage = string.Format("select ID from CashManage_单据[CashManage_单据] where [支付方式ID] = {0}", nID);
			return strMessage;
		}

		public string CanDeleteRecord_凭证(int nID)
		{
			string strMessage = string.Format("select ID from CashManage_单据附属[CashManage_单据附属] where [凭证ID] = {0}", nID);
			return strMessage;
		}

		public string CanDeleteRecord_报账借款事由(int nID)
		{
			string strMessage = string.Format("select ID from CashManage_单据[CashManage_单据] where [报账借款事由ID] = {0}", nID);
			return strMessage;
		}

		/// <summary>
		/// Runs whatever statement it is given, with no parameters and no returned result.
		/// </summary>
		public void ClearDb(string strSql)
		{
			ExecuteNonQuery(strSql, new SqlParameter[0]);
		}

		public int RefreshClient()
		{
			string strSql = "";

			strSql = "sp_who2";

			DataTable dataTable = ExecuteForTable(strSql);

			// sp_who2 is run a second time here, and that result is not used.
			ClearDb(strSql);

			// One row is subtracted, e.g. 5 rows give 4, and an empty table gives -1.
			return dataTable.Rows.Count - 1;
		}
    }
}
