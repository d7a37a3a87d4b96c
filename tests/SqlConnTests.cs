using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;
using ZalneNex.Db;

namespace valvaLin.Tests
{
    /// <summary>ZalneNex.Db.SqlConn 的三条路：查询、带参数的非查询、事务回滚（新库按随程序的 Db/valvaLin.sql 建表）</summary>
    public class SqlConnTests
    {
        static SqlConn NewConn()
        {
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_sqlconn_" + Guid.NewGuid().ToString("N"));
            SqlConn conn = new SqlConn();
            Assert.True(conn.InitDb("127.0.0.1,1433", "valvaLin", "sa", "", false));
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
            Assert.Equal(1, conn.ExecuteNonQuery("insert into 日志 (ID, 说明) values (@ID, @说明)",
                new SqlParameter("@ID", 7), new SqlParameter("@说明", "登录")));
            Assert.Equal("登录", conn.ExecuteScale("select 说明 from 日志 where ID = @ID", new SqlParameter("@ID", 7)));
        }

        [Fact]
        public void RollbackUndoesWork()
        {
            SqlConn conn = NewConn();
            Assert.True(conn.BeginTrans());
            conn.ExecuteNonQuery("insert into 日志 (ID, 说明) values (1, 'x')");
            Assert.True(conn.Rollback());
            Assert.Equal(0, (int)conn.ExecuteScale("select count(*) from 日志"));
        }
    }
}
