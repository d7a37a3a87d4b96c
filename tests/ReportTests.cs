using System;
using System.Data;
using System.IO;
using valvaLin.Data;
using valvaLin.Report;
using Xunit;
using ZalneNex.Db;

namespace valvaLin.Tests
{
    /// <summary>统计报表（C27–C34）：只计期间内（含起止两天）的单据，末行为合计，空期间无结果</summary>
    public class ReportTests
    {
        static SqlConn NewDb()
        {
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_report_" + Guid.NewGuid().ToString("N"));
            SqlConn conn = new SqlConn();
            Assert.True(conn.InitDb("127.0.0.1,1433", "valvaLin", "sa", "", false));
            DataCRUDSql.Instance = conn;
            return conn;
        }

        [Fact]
        public void EmployeeBorrowSummaryCountsBillsInPeriod()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 员工 (ID, 姓名) values (1, '张三')");
            // 3月1日借款 500、3月31日还款 200.5，4月1日借款 100 在期间外
            conn.ExecuteNonQuery("insert into 借款报账还款 (ID, 单据编号, 日期, 员工ID, 借款金额, 报账金额, 还款金额) values "
                + "(1, 'J1', '2026-03-01 09:00:00', 1, 500, 0, 0), (2, 'H1', '2026-03-31 17:00:00', 1, 0, 0, 200.5), (3, 'J2', '2026-04-01 00:00:00', 1, 100, 0, 0)");
            using (dlgEmployeeBorrowSummary dlg = new dlgEmployeeBorrowSummary())
            {
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal(500m, dt.Rows[0]["借款"]);
                Assert.Equal(299.5m, dt.Rows[0]["未还"]);
                Assert.Equal("合计", dt.Rows[1]["员工"]);
                Assert.Equal(0, dlg.Query(new DateTime(2026, 5, 1), new DateTime(2026, 5, 31)).Rows.Count);
            }
        }

        [Fact]
        public void SubjectTrendSumsEachMonthWithOtherExpense()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 科目 (ID, Name) values (1, '办公费')");
            conn.ExecuteNonQuery("insert into 支出 (ID, 单据编号, 日期, 科目ID, 支出) values (1, 'Z1', '2026-01-05 10:00:00', 1, 30), (2, 'Z2', '2026-01-20 10:00:00', 1, 20)");
            conn.ExecuteNonQuery("insert into 其他收支 (ID, 单据编号, 日期, 科目ID, 收支金额, 类型ID) values (3, 'Q1', '2026-02-01', 1, 7.5, 14)");
            using (dlgSubjectTrend dlg = new dlgSubjectTrend())
            {
                DataTable dt = dlgSubjectTrend.GetMonthTotal(dlg.Query(new DateTime(2026, 1, 1), new DateTime(2026, 2, 28)));
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("2026-01", dt.Rows[0]["月份"]);
                Assert.Equal(50m, dt.Rows[0]["支出"]);
                Assert.Equal(7.5m, dt.Rows[1]["支出"]);
                Assert.Equal(0m, dt.Rows[1]["收入"]);
            }
        }
    }
}
