using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace ZalneNex.Db
{
    /// <summary>存在数据库 SysOption 表（Name, Value）中的设置项；Conn 须先指向已打开的连接</summary>
    public static class Ini
    {
        /// <summary>
        /// Shared by all callers, and must be set before any read or write.
        /// </summary>
        public static DbConnection Conn;

        public static string IniDbReadString(string strKey, string strDefault)
        {
            return Read(Conn, strKey, strDefault);
        }

        public static int IniDbReadInt(string strKey, int nDefault)
        {
            int n;
            // Values are stored as text. A missing row or a non-integer value gives nDefault.
            return int.TryParse(Read(Conn, strKey, ""), out n) ? n : nDefault;
        }

        public static bool IniDbWriteString(string strKey, string strValue)
        {
            return Write(Conn, strKey, strValue);
        }

        internal static string Read(DbConnection conn, string strKey, string strDefault)
        {
            object o = Stubs.SqlServer.Server.ExecuteScalar(conn, null, "select Value from SysOption where Name = @Name", new SqlParameter[] { new SqlParameter("@Name", strKey) });
            // A missing row (null) and a NULL column both give strDefault.
            return o == null || o is DBNull ? strDefault : o.ToString();
        }

        internal static bool Write(DbConnection conn, string strKey, string strValue)
        {
            // A null value is stored as an empty string.
            SqlParameter[] para = { new SqlParameter("@Name", strKey), new SqlParameter("@Value", strValue ?? "") };
            // Update first. Only when no row matched is a new row inserted.
            if (Stubs.SqlServer.Server.ExecuteNonQuery(conn, null, "update SysOption set Value = @Value where Name = @Name", para) > 0)
                return true;
            // Fresh parameter objects, so no SqlParameter is reused across the two commands.
            para = new SqlParameter[] { new SqlParameter("@Name", strKey), new SqlParameter("@Value", strValue ?? "") };
            return Stubs.SqlServer.Server.ExecuteNonQuery(conn, null, "insert into SysOption (Name, Value) values (@Name, @Value)", para) > 0;
        }
    }
}
