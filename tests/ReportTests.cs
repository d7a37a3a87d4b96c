using System;
using System.Data;
using System.IO;
using System.Linq;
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
            // Each test gets its own GUID-named data folder so rows from one test never show up in
            // another.
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_report_" + Guid.NewGuid().ToString("N"));
            SqlConn conn = new SqlConn();
            Assert.True(conn.InitDb("127.0.0.1,1433", "valvaLin", "sa", "", false));
            // The report dialogs read this shared instance, so it must be set before any dialog is
            // built.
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
                // Both ends are inclusive: 03-31 17:00 counts, but 04-01 00:00 does not.
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                // One employee row plus the total row.
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal(500m, dt.Rows[0]["借款"]);
                // Outstanding = 500 borrowed − 0 reimbursed − 200.5 repaid = 299.5.
                Assert.Equal(299.5m, dt.Rows[0]["未还"]);
                Assert.Equal("合计", dt.Rows[1]["员工"]);
                // A period with no bills yields no rows at all, not even a total.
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
                // Rows are grouped by "yyyy-MM" month. January is 30 + 20 = 50, and February's 7.5
                // comes from the other-expense bill.
                DataTable dt = dlgSubjectTrend.GetMonthTotal(dlg.Query(new DateTime(2026, 1, 1), new DateTime(2026, 2, 28)));
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("2026-01", dt.Rows[0]["月份"]);
                Assert.Equal(50m, dt.Rows[0]["支出"]);
                Assert.Equal(7.5m, dt.Rows[1]["支出"]);
                // A month without income shows 0, not DBNull.
                Assert.Equal(0m, dt.Rows[1]["收入"]);
            }
        }

        [Fact]
        public void C25_AccountSummaryCarriesEarlierBillsIntoTheOpeningBalance()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 账户 (ID, 账户名称, 初始金额) values (1, '现金', 1000), (2, '工行', 500)");
            // 现金：2月收入 300 记入期初；3月收入 200、支出 50、其他支出 20；4月收入 9 在期间外。工行：3月其他收入 80
            conn.ExecuteNonQuery("insert into 收入 (ID, 日期, 账户ID, 收入) values (1, '2026-02-20', 1, 300), (2, '2026-03-03', 1, 200), (3, '2026-04-01', 1, 9)");
            conn.ExecuteNonQuery("insert into 支出 (ID, 日期, 账户ID, 支出) values (4, '2026-03-31 18:00:00', 1, 50)");
            conn.ExecuteNonQuery("insert into 其他收支 (ID, 日期, 账户ID, 收支金额, 类型ID) values (5, '2026-03-08', 1, 20, 14), (6, '2026-03-09', 2, 80, 13)");
            using (dlgAccountSummary dlg = new dlgAccountSummary())
            {
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                // Cash opening = 1000 initial + 300 from February = 1300. Out = 50 + 20 other =
                // 70. Closing = 1300 + 200 − 70 = 1430. April's 9 is ignored.
                Assert.Equal(new object[] { "现金", 1300m, 200m, 70m, 1430m }, dt.Rows[0].ItemArray);
                Assert.Equal(new object[] { "工行", 500m, 80m, 0m, 580m }, dt.Rows[1].ItemArray);
                // Totals sum each column: 1300 + 500 = 1800, 200 + 80 = 280, 1430 + 580 = 2010.
                Assert.Equal(new object[] { "合计", 1800m, 280m, 70m, 2010m }, dt.Rows[2].ItemArray);
            }
        }

        [Fact]
        public void C28_SubjectStatisticsSumsEachSubjectOverInOutAndOther()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 科目 (ID, Name) values (1, '办公费'), (2, '差旅费')");
            conn.ExecuteNonQuery("insert into 收入 (ID, 日期, 科目ID, 收入) values (1, '2026-03-02', 1, 100)");
            conn.ExecuteNonQuery("insert into 支出 (ID, 日期, 科目ID, 支出) values (2, '2026-03-03', 1, 30)");
            conn.ExecuteNonQuery("insert into 其他收支 (ID, 日期, 科目ID, 收支金额, 操作类型) values (3, '2026-03-04', 2, 20, 14)");
            using (dlgSubjectStatistics dlg = new dlgSubjectStatistics())
            {
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                // Two subjects plus the total. 办公费 nets 100 − 30 = 70, and the total nets 100 −
                // (30 + 20) = 50.
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("办公费", dt.Rows[0]["科目"]);
                Assert.Equal(70m, dt.Rows[0]["收支差额"]);
                Assert.Equal(20m, dt.Rows[1]["支出"]);
                Assert.Equal(50m, dt.Rows[2]["收支差额"]);
            }
        }

        [Fact]
        public void C29_PersonStatisticsSumsEachHandler()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 员工 (ID, 姓名) values (1, '张三'), (2, '李四')");
            conn.ExecuteNonQuery("insert into 收入 (ID, 日期, 经手人ID, 收入) values (1, '2026-03-02', 1, 100), (2, '2026-04-02', 1, 9)");
            conn.ExecuteNonQuery("insert into 其他收支 (ID, 日期, 经手人ID, 收支金额, 类型ID) values (3, '2026-03-04', 2, 50, 13)");
            using (dlgPersonStatistics dlg = new dlgPersonStatistics())
            {
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                // April's 9 is outside the period. 张三 100 + 李四 50 other income = 150 in the total
                // row.
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("张三", dt.Rows[0]["经手人"]);
                Assert.Equal(100m, dt.Rows[0]["收入"]);
                Assert.Equal(50m, dt.Rows[1]["收入"]);
                Assert.Equal(150m, dt.Rows[2]["收入"]);
            }
        }

        [Fact]
        public void C30_BorrowDetailListsEachBorrowAndRepayBill()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 员工 (ID, 姓名) values (1, '张三')");
            conn.ExecuteNonQuery("insert into 借款报账还款 (ID, 单据编号, 日期, 员工ID, 借款金额, 报账金额, 还款金额) values "
                + "(1, 'J1', '2026-03-01', 1, 500, 0, 0), (2, 'B1', '2026-03-05', 1, 0, 120, 0), (3, 'H1', '2026-03-09', 1, 0, 0, 80)");
            using (dlgBorrowDetail dlg = new dlgBorrowDetail())
            {
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                // Bills are listed in date order with the total last; the total sums 报账 120 and 还款
                // 80.
                Assert.Equal(new object[] { "J1", "B1", "H1", "合计" }, dt.Rows.Cast<DataRow>().Select(r => r["单据编号"]));
                Assert.Equal("张三", dt.Rows[1]["员工"]);
                Assert.Equal(120m, dt.Rows[3]["报账"]);
                Assert.Equal(80m, dt.Rows[3]["还款"]);
            }
        }

        [Fact]
        public void C31_EmployeeBorrowDetailListsOnlyBorrowBills()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 员工 (ID, 姓名) values (1, '张三')");
            conn.ExecuteNonQuery("insert into 借款报账还款 (ID, 单据编号, 日期, 员工ID, 借款金额, 还款金额) values (1, 'J1', '2026-03-01', 1, 500, 0), (2, 'H1', '2026-03-09', 1, 0, 80)");
            using (dlgEmployeeBorrowDetail dlg = new dlgEmployeeBorrowDetail())
            {
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                // The repayment bill H1 is left out, so only J1 and the total remain, and the
                // total borrow is 500.
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("J1", dt.Rows[0]["单据编号"]);
                Assert.Equal("合计", dt.Rows[1]["员工"]);
                Assert.Equal(500m, dt.Rows[1]["借款"]);
            }
        }

        [Fact]
        public void C33_InnerDetailNamesTheKindOfEachBill()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 借款报账还款 (ID, 单据编号, 日期, 借款金额, 还款金额) values (1, 'J1', '2026-03-01', 500, 0), (2, 'H1', '2026-03-02', 0, 80)");
            conn.ExecuteNonQuery("insert into 其他收支 (ID, 单据编号, 日期, 收支金额, 操作类型) values (3, 'Q1', '2026-03-03', 60, 13), (4, 'Q2', '2026-03-04', 25, 14)");
            using (dlgInnerDetail dlg = new dlgInnerDetail())
            {
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                // The first four rows are named by kind; the fifth is the total, holding 60 other
                // income and 25 other expense.
                Assert.Equal(new object[] { "员工借款", "报账还款", "其他收入", "其他支出" }, dt.Rows.Cast<DataRow>().Take(4).Select(r => r["种类"]));
                Assert.Equal(60m, dt.Rows[4]["其他收入"]);
                Assert.Equal(25m, dt.Rows[4]["其他支出"]);
            }
        }

        [Fact]
        public void C34_OtherInOutDetailShowsSubjectAndAccount()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 科目 (ID, Name) values (1, '利息')");
            conn.ExecuteNonQuery("insert into 账户 (ID, 账户名称) values (1, '工行')");
            conn.ExecuteNonQuery("insert into 其他收支 (ID, 单据编号, 日期, 科目ID, 账户ID, 收支金额, 类型ID) values (1, 'Q1', '2026-03-03', 1, 1, 60, 13), (2, 'Q2', '2026-03-04', 1, 1, 25, 14), (3, 'Q3', '2026-04-01', 1, 1, 7, 13)");
            using (dlgOtherInOutDetail dlg = new dlgOtherInOutDetail())
            {
                DataTable dt = dlg.Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                // Q3 falls in April, leaving Q1, Q2 and the total row.
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("利息", dt.Rows[0]["科目"]);
                Assert.Equal("工行", dt.Rows[1]["账户"]);
                Assert.Equal(25m, dt.Rows[1]["支出"]);
                Assert.Equal(60m, dt.Rows[2]["收入"]);
            }
        }
    }
}
