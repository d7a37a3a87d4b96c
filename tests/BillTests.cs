using System;
using System.IO;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using valvaLin.CashManager;
using valvaLin.Data;
using valvaLin.Data.Model;
using Xunit;
using ZalneNex.Db;

namespace valvaLin.Tests
{
    /// <summary>单据（C12–C23）：单号规则、审核状态规则、收入记账界面；单据表名与新ID的语句是隐藏文本，保存停在那里</summary>
    public class BillTests
    {
        static SqlConn NewDb()
        {
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_bill_" + Guid.NewGuid().ToString("N"));
            SqlConn conn = new SqlConn();
            Assert.True(conn.InitDb("127.0.0.1,1433", "valvaLin", "sa", "", false));
            DataCRUDSql.Instance = conn;
            return conn;
        }

        static void AddBills(SqlConn conn)
        {
            conn.ExecuteNonQuery("insert into 收入 (ID, 单号, 日期) values (1, 'SR26030500002', '2026-03-05 09:00:00'), (2, 'SR26030500007', '2026-03-05 18:00:00'), "
                + "(3, 'SR26030400009', '2026-03-04 10:00:00'), (4, 'ZC26030500011', '2026-03-05 10:00:00')");
        }

        // 单号 = 前缀 + yyMMdd + 五位序号；当天没有该前缀的单据时序号为 00000
        [Fact]
        public void BillNoIsPrefixDateAndFiveDigits()
        {
            AddBills(NewDb());
            Assert.Equal("SR26030600000", DataCRUDSql.CreateBillNo("SR", "收入", new DateTime(2026, 3, 6)));
            Assert.Equal("FK26030500000", DataCRUDSql.CreateBillNo("FK", "收入", new DateTime(2026, 3, 5)));
            // 不自动生成单号时为空
            SystemConfig.m_bGenerateBillNo = false;
            try { Assert.Equal("", DataCRUDSql.CreateBillNo(OperType.收入, DateTime.Now)); }
            finally { SystemConfig.m_bGenerateBillNo = true; }
        }

        // 序号取当天同前缀最大的序号；其他日期、其他前缀的单据不算
        [Fact]
        public void BillNoTakesLargestNumberOfThatDayAndPrefix()
        {
            AddBills(NewDb());
            Assert.Equal("SR26030500007", DataCRUDSql.CreateBillNo("SR", "收入", new DateTime(2026, 3, 5)));
        }

        // 需要审核时：未审核单据可审核不可反审，已审核单据不可保存、可反审；无权限的用户只能改自己的单据
        [Fact]
        public void VerifyStateDecidesSaveVerifyAndUnverify()
        {
            NewDb();
            Bar bar = new Bar();
            SimpleButton save = new SimpleButton(), verify = new SimpleButton(), unverify = new SimpleButton();
            DataUser.SetCurrentUser(new UserInfo { ID = 1, 员工ID = 3, 权限 = "" });
            Assert.True(SystemConfig.BillNeedVerify());
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.未审核, OperType.收入, 5, "甲", "", DateTime.Today, true);
            Assert.True(save.Enabled && verify.Enabled && !unverify.Enabled);
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.已审核, OperType.收入, 5, "甲", "乙", DateTime.Today, true);
            Assert.True(!save.Enabled && !verify.Enabled && unverify.Enabled);

            DataUser.SetCurrentUser(new UserInfo { ID = 9, 员工ID = 3, 权限 = ((int)PowerManage.GetPowerByOperType_BillVerify(OperType.收入)).ToString() });
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.未审核, OperType.收入, 3, "甲", "", DateTime.Today, true);
            Assert.True(save.Enabled && verify.Enabled && !unverify.Enabled);
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.未审核, OperType.支出, 5, "甲", "", DateTime.Today, true);
            Assert.True(!save.Enabled && !verify.Enabled);
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.已审核, OperType.收入, 3, "甲", "乙", DateTime.Today, true);
            Assert.True(!save.Enabled && !unverify.Enabled);
        }

        static T Field<T>(object o, string name)
        {
            return (T)typeof(dlgInOutBase).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        // 收入记账：选账户、输金额后账户余额 = 原余额 + 金额；保存停在取新单据ID（隐藏的语句 #528）
        [Fact]
        public void IncomeBillShowsBalanceAndStopsAtHiddenNewId()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 账户 (ID, 账户名称, 初始金额, 账户余额) values (1, '现金', 1000, 1000)");
            DataUser.SetCurrentUser(new UserInfo { ID = 1, 权限 = "" });
            SystemConfig.m_bGenerateBillNo = false;
            try
            {
                using (dlgInOutIn dlg = new dlgInOutIn())
                {
                    dlg.Show();
                    Field<GridLookUpEdit>(dlg, "gridLookUpEdit交易账户").EditValue = 1;
                    Field<CalcEdit>(dlg, "textBox收支金额").Value = 100;
                    Assert.Equal(1100m, Field<CalcEdit>(dlg, "textBox账户余额").Value);
                }
            }
            finally { SystemConfig.m_bGenerateBillNo = true; }
            InOutInfo info = new InOutInfo { 操作类型 = (int)OperType.收入, 账户ID = 1, 收入 = 100, 日期 = DateTime.Now };
            Assert.Throws<NullReferenceException>(() => DataCRUDSql.SaveBill(info));
            Assert.Equal(0L, Convert.ToInt64(conn.ExecuteScalar("select count(*) from Bill")));
        }
    }
}
