using ZalneNex.Db;

namespace valvaLin.Data
{
    /// <summary>
    /// 客户端界面所用的 DataMgrSql 成员：借还查询连接、临时连接、当前用户
    /// </summary>
    public partial class DataMgrSql
    {
        /// <summary>客户资料的附属属性查询</summary>
        public static string SQL_Customer_Attrib = "select * from SYS_Customer";

        SqlConn m_connTemp;

        /// <summary>借出一个查询用连接（同库的另一连接），用完交给 ReturnConn</summary>
        public SqlConn GetConn()
        {
            // Each call builds a separate connection through CopyInstance, and the caller holds it
            // until ReturnConn closes it.
            return CopyInstance();
        }

        public void ReturnConn(SqlConn conn)
        {
            conn.CloseDb();
        }

        /// <summary>临时查询用的连接，首次使用时建立</summary>
        public SqlConn ConnTemp
        {
            // Created on the first read and reused by every later read.
            get { return m_connTemp ?? (m_connTemp = CopyInstance()); }
        }

        /// <summary>带事务操作所用的连接（即本连接）</summary>
        public SqlConn DBHelper
        {
            get { return this; }
        }

        /// <summary>当前登录用户</summary>
        public LoginUser User
        {
            // With nobody logged in, the name is an empty string rather than null.
            get { return new LoginUser { sName = DataUser.CurrentUser == null ? "" : DataUser.CurrentUser.用户名称 }; }
        }

        public class LoginUser
        {
            public string sName;
        }

        /// <summary>查询期间关闭主连接（查询走 GetConn 借出的连接），与 打开 成对</summary>
        public static void 关闭()
        {
            Instance.Close();
        }

        public static void 打开()
        {
            Instance.Open();
        }
    }
}
