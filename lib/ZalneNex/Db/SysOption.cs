using System.Data.Common;

namespace ZalneNex.Db
{
    /// <summary>系统选项：与 Db.Ini 同存于 SysOption 表</summary>
    public static class SysOption
    {
        /// <summary>
        /// Separate from Ini.Conn and must be set through SetConnection first. Both read the same
        /// table, so names written by one are seen by the other.
        /// </summary>
        static DbConnection m_conn;

        public static void SetConnection(DbConnection conn)
        {
            m_conn = conn;
        }

        public static string GetValue(string strName, string strDefault)
        {
            return Ini.Read(m_conn, strName, strDefault);
        }

        public static bool SetValue(string strName, string strValue)
        {
            return Ini.Write(m_conn, strName, strValue);
        }
    }
}
