using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Stubs.SqlServer;

namespace ZalneNex.Db
{
    /// <summary>
    /// 数据库连接：一个连接、一个事务，SQL 原样交给 SQL Server（此处为 stubs/SqlServer 的替身）
    /// 出错时返回 null / -1 / false，错误写到标准错误输出
    /// </summary>
    public class SqlConn
    {
        static SqlConn m_instance = null;
        /// <summary>最先以 InitDb 建立的连接（之前取到的是尚未连接的空连接）</summary>
        public static SqlConn Instance
        {
            get { return m_instance ?? (m_instance = new SqlConn()); }
        }

        string m_strConnect;
        DbConnection m_conn;
        DbTransaction m_trans;
        /// <summary>
        /// Handlers live on this object, not on the DbConnection, so they survive the connection
        /// being replaced by another InitDb.
        /// </summary>
        event StateChangeEventHandler m_stateChange;

        /// <summary>调用方挂在连接上的键值（如 用户ID）</summary>
        public Dictionary<object, object> DictKeyValue = new Dictionary<object, object>();

        public DbConnection Connection
        {
            get { return m_conn; }
        }

        public bool IsOpened
        {
            get { return m_conn != null && m_conn.State == ConnectionState.Open; }
        }

        public bool IsConnected
        {
            get { return IsOpened; }
        }

        public bool InitDb(string strServer, string strDbName, string strUser, string strPassword, bool bIntegratedSecurity)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = strServer;
            csb.InitialCatalog = strDbName;
            csb.UserID = strUser;
            csb.Password = strPassword;
            csb.IntegratedSecurity = bIntegratedSecurity;
            m_strConnect = csb.ConnectionString;
            // Only the first instance that gets a connection string becomes Instance. Later InitDb
            // calls on other objects leave it as it is.
            if (m_instance == null || m_instance.m_strConnect == null)
                m_instance = this;
            // Any previous connection is closed before it is replaced.
            CloseDb();
            try
            {
                m_conn = Server.Connect(m_strConnect);
                // State changes are forwarded through m_stateChange, so handlers added before or
                // after connecting all fire.
                m_conn.StateChange += (s, e) => { if (m_stateChange != null) m_stateChange(s, e); };
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return false;
            }
            // A failed connect returns false from the catch above; a failed open returns false
            // through IsOpened.
            return Open();
        }

        /// <summary>同一数据库的另一个连接（自己的事务）</summary>
        public SqlConn CopyInstance()
        {
            // The copy shares only the connection string. DictKeyValue, the state handlers and the
            // transaction are its own.
            SqlConn conn = new SqlConn();
            conn.m_strConnect = m_strConnect;
            if (m_strConnect != null)
                conn.m_conn = Server.Connect(m_strConnect);
            conn.Open();
            return conn;
        }

        public bool Open()
        {
            try
            {
                // Opens only when not already open. Errors are just logged, and callers read the
                // result.
                if (m_conn != null && m_conn.State != ConnectionState.Open)
                    m_conn.Open();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
            }
            return IsOpened;
        }

        public void Close()
        {
            if (m_conn != null)
                m_conn.Close();
        }

        public bool CloseDb()
        {
            Close();
            // True whenever the connection is not open, including when no connection was ever
            // made.
            return !IsOpened;
        }

        public void SetStateChangeHandler(StateChangeEventHandler handler)
        {
            m_stateChange += handler;
        }

        public void UnsetStateChangeHandler(StateChangeEventHandler handler)
        {
            m_stateChange -= handler;
        }

        public object ExecuteScale(string strSql, params SqlParameter[] parameters)
        {
            // Null comes back both on error and when the query yields no value.
            return Run(() => Server.ExecuteScalar(m_conn, m_trans, strSql, parameters), null, strSql);
        }

        public object ExecuteScalar(string strSql, params SqlParameter[] parameters)
        {
            return ExecuteScale(strSql, parameters);
        }

        public int ExecuteNonQuery(string strSql, params SqlParameter[] parameters)
        {
            // -1 means error, and 0 means the statement ran but touched no rows.
            return Run(() => Server.ExecuteNonQuery(m_conn, m_trans, strSql, parameters), -1, strSql);
        }

        public DataTable ExecuteForTable(string strSql, params SqlParameter[] parameters)
        {
            return Run(() => Server.ExecuteTable(m_conn, m_trans, strSql, parameters), null, strSql);
        }

        /// <summary>打开连接后执行；出错写到标准错误并返回 failed</summary>
        T Run<T>(Func<T> execute, T failed, string strSql)
        {
            try
            {
                // Each command reopens a dropped connection first. Any exception from the command
                // becomes the failed value.
                Open();
                return execute();
            }
            catch (Exception e)
            {
                // The SQL text is logged with the message, but parameter values are not.
                Console.Error.WriteLine(e.Message + ": " + strSql);
                return failed;
            }
        }

        public DataTable GetTable(string strSql, params SqlParameter[] parameters)
        {
            return ExecuteForTable(strSql, parameters);
        }

        public bool DeleteRecordByID(string strTable, int nID)
        {
            // A table name cannot be a parameter, so strTable goes into the text in brackets; only
            // the ID is a parameter.
            return ExecuteNonQuery(string.Format("delete from [{0}] where ID = @ID", strTable), new SqlParameter("@ID", nID)) > 0;
        }

        public bool DeleteByID(string strTable, int nID)
        {
            return DeleteRecordByID(strTable, nID);
        }

        /// <summary>strSql 以 @ID 取 nID，查到记录即为存在</summary>
        public bool IsIDExist(string strSql, int nID)
        {
            DataTable dt = ExecuteForTable(strSql, new SqlParameter("@ID", nID));
            // A query error counts as the record not existing.
            return dt != null && dt.Rows.Count > 0;
        }

        /// <summary>以行的各列为参数（@列名）执行 strSql</summary>
        public bool updateRow(string strSql, DataRow row)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Every column becomes @ColumnName, even ones strSql does not use, and DBNull values
            // pass through.
            foreach (DataColumn col in row.Table.Columns)
                parameters.Add(new SqlParameter("@" + col.ColumnName, row[col]));
            // False both on error and when no row was affected.
            return ExecuteNonQuery(strSql, parameters.ToArray()) > 0;
        }

        public bool BeginTrans()
        {
            if (!Open())
                return false;
            // Every command after this runs in m_trans until Commit or Rollback.
            m_trans = m_conn.BeginTransaction();
            return true;
        }

        public bool Commit()
        {
            return EndTrans(true);
        }

        public bool Rollback()
        {
            return EndTrans(false);
        }

        bool EndTrans(bool bCommit)
        {
            // False when no transaction is open.
            if (m_trans == null)
                return false;
            try
            {
                if (bCommit)
                    m_trans.Commit();
                else
                    m_trans.Rollback();
                return true;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return false;
            }
            finally
            {
                // Cleared even when commit or rollback throws, so later commands run outside any
                // transaction.
                m_trans = null;
            }
        }
    }
}
