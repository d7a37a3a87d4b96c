using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;
using ZalneNex.Db;

namespace valvaLin.Tests
{
    /// <summary>ZalneNex.Db.SqlConn 的三条路：查询、带参数的非查询、事务回滚</summary>
    public class SqlConnTests
    {
        static SqlConn NewConn()
        {
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_sqlconn_" + Guid.NewGuid().ToString("N"));
            SqlConn conn = new SqlConn();
            Assert.True(conn.InitDb("127.0.0.1,1433", "test", "sa", "", false));
            conn.ExecuteNonQuery("create table 日志 (ID int, 内容 nvarchar(200))");
            return conn;
        }

        [Fact]
        public void QueryReturnsServerTypes()
        {
            SqlConn conn = NewConn();
            Assert.Equal(0, (int)conn.ExecuteScale("select count(*) from 日志"));
            Assert.Equal(0, conn.ExecuteForTable("select * from 日志").Rows.Count);
        }

        [Fact]
        public void NonQueryWithParameters()
        {
            SqlConn conn = NewConn();
            Assert.Equal(1, conn.ExecuteNonQuery("insert into 日志 (ID, 内容) values (@ID, @内容)",
                new SqlParameter("@ID", 7), new SqlParameter("@内容", "登录")));
            Assert.Equal("登录", conn.ExecuteScale("select 内容 from 日志 where ID = @ID", new SqlParameter("@ID", 7)));
        }

        [Fact]
        public void RollbackUndoesWork()
        {
            SqlConn conn = NewConn();
            Assert.True(conn.BeginTrans());
            conn.ExecuteNonQuery("insert into 日志 (ID, 内容) values (1, 'x')");
            Assert.True(conn.Rollback());
            Assert.Equal(0, (int)conn.ExecuteScale("select count(*) from 日志"));
        }
    }
}
