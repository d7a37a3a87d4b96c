using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Localization;
using valvaLin.CashManager;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.InnorManager;
using Xunit;
using ZalneNex.Db;
using ZalneNex.Dev.DevForm;
using static valvaLin.Tests.Reflect;

namespace valvaLin.Tests
{
    /// <summary>
    /// 单据（C12–C23）：单号规则、审核状态规则，及各单据界面保存前的计算与检查；单据表名（#808 等）与新ID（#528）的语句是隐藏文本，
    /// 保存停在那里。当日/历史明细（C19）、我的帐单（C20）打开后只有隐藏语句的列表，不测
    /// </summary>
    public class BillTests : IDisposable
    {
        // 单据表名是隐藏文本，自动单号的语句因之失败：界面测试中不自动生成单号
        public BillTests() { SystemConfig.m_bGenerateBillNo = false; }

        /// <summary>
        /// xUnit disposes each test-class instance after its test, so automatic bill numbers are
        /// switched back on even when a test fails.
        /// </summary>
        public void Dispose() { SystemConfig.m_bGenerateBillNo = true; }

        static SqlConn NewDb()
        {
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_bill_" + Guid.NewGuid().ToString("N"));
            SqlConn conn = new SqlConn();
            Assert.True(conn.InitDb("127.0.0.1,1433", "valvaLin", "sa", "", false));
            DataCRUDSql.Instance = conn;
            return conn;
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
            // With empty rights and bill creator 5, which is not the user's employee 3, the
            // buttons follow the verify state alone.
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.未审核, OperType.收入, 5, "甲", "", DateTime.Today, true);
            Assert.True(save.Enabled && verify.Enabled && !unverify.Enabled);
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.已审核, OperType.收入, 5, "甲", "乙", DateTime.Today, true);
            Assert.True(!save.Enabled && !verify.Enabled && unverify.Enabled);

            // This user holds only the verify right for income bills.
            DataUser.SetCurrentUser(new UserInfo { ID = 9, 员工ID = 3, 权限 = ((int)PowerManage.GetPowerByOperType_BillVerify(OperType.收入)).ToString() });
            // Creator 3 matches the user's employee ID, so the user's own unverified bill stays
            // editable.
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.未审核, OperType.收入, 3, "甲", "", DateTime.Today, true);
            Assert.True(save.Enabled && verify.Enabled && !unverify.Enabled);
            // An expense bill by someone else, without rights for that kind, can be neither saved
            // nor verified.
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.未审核, OperType.支出, 5, "甲", "", DateTime.Today, true);
            Assert.True(!save.Enabled && !verify.Enabled);
            VerifyStatusManage.InitBillStatus(bar, save, verify, unverify, BillState.已审核, OperType.收入, 3, "甲", "乙", DateTime.Today, true);
            Assert.True(!save.Enabled && !unverify.Enabled);
        }

        // 收入记账：选账户、输金额后账户余额 = 原余额 + 金额；保存停在取新单据ID（隐藏的语句 #528），库中不留单据，账户余额不变
        [Fact]
        public void IncomeBillShowsBalanceAndStopsAtHiddenNewId()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 账户 (ID, 账户名称, 初始金额, 账户余额) values (1, '现金', 1000, 1000)");
            DataUser.SetCurrentUser(new UserInfo { ID = 1, 权限 = "" });
            using (dlgInOutIn dlg = new dlgInOutIn())
            {
                dlg.Show();
                Field<GridLookUpEdit>(dlg, "gridLookUpEdit交易账户").EditValue = 1;
                Field<CalcEdit>(dlg, "textBox收支金额").Value = 100;
                // Balance shown is 1000 + 100 = 1100.
                Assert.Equal(1100m, Field<CalcEdit>(dlg, "textBox账户余额").Value);
            }
            InOutInfo info = new InOutInfo { 操作类型 = (int)OperType.收入, 账户ID = 1, 收入 = 100, 日期 = DateTime.Now };
            // The save must throw. The assertions after it confirm that nothing was written before
            // the failure.
            Assert.NotNull(Record.Exception(() => DataCRUDSql.SaveBill(info)));
            Assert.Equal(0L, Convert.ToInt64(conn.ExecuteScalar("select count(*) from Bill")));
            Assert.Equal(1000m, Convert.ToDecimal(conn.ExecuteScalar("select 账户余额 from 账户 where ID = 1")));
        }

        // 收入单的科目框只列收入类、收支类科目（科目类别 0、2），显示科目名称
        [Fact]
        public void IncomeBillListsIncomeSubjectsByName()
        {
            NewDb().ExecuteNonQuery("insert into 科目 (ID, 科目名称, 科目类别) values (1, '房租', 1), (2, '利息', 2)");
            using (dlgInOutIn dlg = new dlgInOutIn())
            {
                dlg.Show();
                ZalneNex.Dev.Temp.ControlGoodsType subject = Field<ZalneNex.Dev.Temp.ControlGoodsType>(dlg, "controlGoodsType1");
                subject.EditID = 2;
                // Subject 1 has kind 1 and is not in the list, so the editor keeps 利息 from ID 2.
                subject.EditID = 1;
                Assert.Equal("利息", subject.EditValue);
            }
        }

        // 应收款项：不动账户；本次欠额 = 应收应付，累计欠额 = 客户原欠额 + 本次欠额；金额为0时拒存（不要求账户）
        [Fact]
        public void C13_ReceivableShowsDebtsAndRefusesZeroAmount()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into SYS_Customer (ID, 客户名称, 应收应付) values (1, 'A公司', 300)");
            using (dlgRecPayRec dlg = new dlgRecPayRec())
            {
                dlg.Show();
                Assert.False(Field<GridLookUpEdit>(dlg, "gridLookUpEdit交易账户").Enabled);
                Field<GridLookUpEdit>(dlg, "gridLookUpEdit客户名称").EditValue = 1;
                Field<CalcEdit>(dlg, "textBox应收应付").Value = 200;
                Assert.Equal(200m, Field<CalcEdit>(dlg, "textBox本次欠额").Value);
                // Running debt is 300 already owed + 200 = 500.
                Assert.Equal(500m, Field<CalcEdit>(dlg, "textBox累计欠额").Value);
                Field<CalcEdit>(dlg, "textBox应收应付").Value = 0;
                Assert.Equal(new[] { "金额不能为0" }, Answer(dlg.ProcessExit));
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
        }

        // 转账：转出、转入为同一账户时拒存
        [Fact]
        public void C14_TransferToSameAccountIsRefused()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 账户 (ID, 账户名称, 账户余额) values (1, '现金', 1000), (2, '工行', 0)");
            using (dlgTrans dlg = new dlgTrans())
            {
                dlg.Show();
                Field<GridLookUpEdit>(dlg, "glueOut").EditValue = Field<GridLookUpEdit>(dlg, "glueIn").EditValue = 1;
                Field<CalcEdit>(dlg, "calcMoney").Value = 100;
                Assert.Equal(new[] { "请选择不同的转出账户和转入账户" }, Answer(dlg.ProcessExit));
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
        }

        // 员工借款：未选员工时在员工框提示，不保存
        [Fact]
        public void C15_BorrowWithoutEmployeeIsRefused()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 账户 (ID, 账户名称, 账户余额) values (1, '现金', 1000)");
            using (dlgBorrow dlg = new dlgBorrow())
            {
                dlg.Show();
                Field<GridLookUpEdit>(dlg, "glueAccount").EditValue = 1;
                Field<CalcEdit>(dlg, "calcMoney").Value = 100;
                Assert.Empty(Answer(dlg.ProcessExit));
                Assert.Equal("请选择员工", Field<GridLookUpEdit>(dlg, "glueEmployee").ErrorText);
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
        }

        // 报账还款：尚欠金额 = 支现 - 报账 - 还款；未选报账人员时拒存
        [Fact]
        public void C16_BorrowPayWithoutPersonIsRefused()
        {
            NewDb();
            using (dlgBorrowPay dlg = new dlgBorrowPay())
            {
                dlg.Show();
                Field<CalcEdit>(dlg, "calcEdit报账金额").Value = 100;
                Field<CalcEdit>(dlg, "calcEdit还款金额").Value = 30;
                // With no cash paid out, owed = 0 - 100 - 30 = -130.
                Assert.Equal(-130m, Field<CalcEdit>(dlg, "calcEdit尚欠金额").Value);
                Assert.Equal(new[] { "请选择报账人员" }, Answer(dlg.ProcessExit));
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
        }

        // 报账还款：键入的金额留在编辑器里，显示的是数值（显示格式是隐藏文本 #3904，以掩码作显示格式时不用）；尚欠、账户余额随之变，
        // 报账、还款、支现进单据
        [Fact]
        public void C16_BorrowPayKeepsTypedAmountsInBalanceAndBill()
        {
            NewDb().ExecuteNonQuery("insert into 账户 (ID, 账户名称, 账户余额) values (1, '现金', 1000)");
            using (dlgBorrowPay dlg = new dlgBorrowPay())
            {
                dlg.Show();
                Field<GridLookUpEdit>(dlg, "gridLookUpEdit交易账户").EditValue = 1;
                // Text is typed into the inner TextBox rather than set through Value, so the
                // typed-input path is the one exercised.
                Field<CalcEdit>(dlg, "calcEdit报账金额").Controls.OfType<TextBox>().Single().Text = "100";
                Field<CalcEdit>(dlg, "calcEdit还款金额").Controls.OfType<TextBox>().Single().Text = "30";
                Field<CalcEdit>(dlg, "calcEdit支现金额").Controls.OfType<TextBox>().Single().Text = "50";
                // Owed = 50 - 100 - 30 = -80.
                Assert.Equal("-80", Field<CalcEdit>(dlg, "calcEdit尚欠金额").Text);
                // Balance = 1000 + 30 repaid - 50 paid out = 980.
                Assert.Equal(980m, Field<CalcEdit>(dlg, "calcEdit账户余额").Value);
                BorrowInfo info = (BorrowInfo)typeof(dlgBorrowPay).GetMethod("GetFormInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, null);
                Assert.Equal(new[] { 100m, 30m, 50m }, new[] { info.报账, info.还款, info.支现 });
            }
        }

        // 报账还款的审核按钮走单据审核（DataCRUDSql.VerifyBill）；审核人取自以隐藏文本（#36288）为键的登录信息，停在那里
        [Fact]
        public void C16_BorrowPayVerifyButtonRunsTheVerifyPath()
        {
            NewDb();
            using (dlgBorrowPay dlg = new dlgBorrowPay())
            {
                dlg.Show();
                SimpleButton verify = Field<SimpleButton>(dlg, "buttonVerify");
                Assert.NotNull(Record.Exception(() => verify.PerformClick()));   // 审核人取自隐藏的键 #36288，停在那里
                Assert.True(verify.Enabled);
            }
        }

        // 其他支出：账户余额 = 原余额 - 金额；未选账户时拒存
        [Fact]
        public void C17_OtherExpenseLowersBalanceAndNeedsAccount()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 账户 (ID, 账户名称, 账户余额) values (1, '现金', 1000)");
            using (dlgIncomeExpenseExpense dlg = new dlgIncomeExpenseExpense())
            {
                dlg.Show();
                GridLookUpEdit account = Field<GridLookUpEdit>(dlg, "gridLookUpEdit交易账户");
                account.EditValue = 1;
                Field<CalcEdit>(dlg, "textBox收支金额").Value = 100;
                Assert.Equal(900m, Field<CalcEdit>(dlg, "textBox账户余额").Value);
                account.EditValue = null;
                Assert.Equal(new[] { "请选择交易账户" }, Answer(dlg.ProcessExit));
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
        }

        // 审核：单据列表的语句是隐藏文本（#808），装入时报查询出错；种类选项生成的过滤条件（全选时不过滤）
        [Fact]
        public void C18_VerifyScreenFiltersByTickedKinds()
        {
            NewDb();
            using (dlgVerifyEx dlg = new dlgVerifyEx())
            {
                Assert.Equal(new[] { "查询数据出错。" }, Answer(() => dlg.RefreshTheData(null, EventArgs.Empty)));
                MethodInfo filter = typeof(dlgVerifyEx).GetMethod("GetCheckFilter", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal("", filter.Invoke(dlg, null));
                foreach (string name in new[] { "chk支出", "chk应付款项", "chk应收入账", "chk应付入账", "chk其他收入", "chk其他支出", "chk借款", "chk报账还款", "chk转出", "chk转入" })
                    Field<CheckEdit>(dlg, name).Checked = false;
                // Unticking every other box leaves two kinds, whose codes appear in the filter.
                Assert.Equal(" and kind in (1,7)", filter.Invoke(dlg, null));
            }
        }

        // 单据打印：先选打印机（CUPS 的 PDF 打印机，README），确定后按设置预览单据。
        // 预览的文字由主窗口装上的 SlcCnPrint 给出（隐藏文本）
        [Fact]
        public void C21_PrintAsksForPrinterAndPreviewTextsAreLocalized()
        {
            SqlConn conn = NewDb();
            conn.ExecuteNonQuery("insert into 账户 (ID, 账户名称, 账户余额) values (1, '现金', 1000), (2, '工行', 0)");
            // The setting is static and can be changed by other tests' databases, so it is fixed
            // before printing.
            SysCfg.Config_BillPrintPreview = true;                 // 设置：打印前预览（其他测试载入的库可能不同）
            List<Form> shown = new List<Form>();
            using (dlgTrans dlg = new dlgTrans())
            {
                dlg.Show();
                Field<GridLookUpEdit>(dlg, "glueOut").EditValue = 1;
                Field<GridLookUpEdit>(dlg, "glueIn").EditValue = 2;
                Answer(() => dlg.Print(), form =>
                {
                    // The handler runs on every timer tick while a form is visible. The list makes
                    // each modal form answered and recorded only once.
                    if (!form.Modal || shown.Contains(form))
                        return;
                    shown.Add(form);
                    form.DialogResult = DialogResult.OK;
                });
            }
            Assert.Equal(new[] { "DialogForm", "PrintPreviewDialog" }, shown.Select(f => f.GetType().Name));
            // Running Main's static constructor installs the preview localizer without creating
            // the main window.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Main).TypeHandle);
            PreviewLocalizer texts = PreviewLocalizer.Active;
            Assert.IsType<SlcCnPrint>(texts);
            Assert.Equal(texts.GetLocalizedString((PreviewStringId)179), texts.GetLocalizedString((PreviewStringId)108));
        }

        // 自定义栏目（设置窗口的按钮）：名字为空的字段拒收；确定后配置存入库并成为系统配置。
        // 类型名是隐藏文本（#14355）；其占位文字不含配置的分隔符，故客户端重启后（系统配置为空）重开，字段从库里读回
        [Fact]
        public void C23_CustomFieldsNeedNamesAndAreSaved()
        {
            SqlConn conn = NewDb();
            // Ini reads and writes its settings through this test's connection.
            ZalneNex.Db.Ini.Conn = conn.Connection;
            CustomFieldConfig old = CustomFieldConfig.m_sysConfig;
            // The static config is cleared so the dialog starts empty, and the finally block
            // restores it for other tests.
            CustomFieldConfig.m_sysConfig = null;
            string refused = null;
            try
            {
                using (valvaLin.SysManage.dlgConfig dlg = new valvaLin.SysManage.dlgConfig())
                {
                    Answer(() => Click(dlg, "btnCustomField_Click"), form =>
                    {
                        // Once refused is set, later ticks leave the dialog alone.
                        if (!(form is dlgCustomField) || refused != null)
                            return;
                        Field<SpinEdit>(form, "spinEdit").Value = 2;
                        List<Control> edits = Field<List<Control>>(form, "myControls");
                        edits[1].Text = "金额";
                        // The second field's name is still empty at this point, so this first OK
                        // must be refused.
                        Click(form, "btnReset_Click");
                        refused = ((TextEdit)edits[5]).ErrorText;
                        edits[5].Text = "备注";
                        Click(form, "btnReset_Click");
                    });
                }
                Assert.Equal("名字不允许为空", refused);
                Assert.Equal(new[] { "金额", "备注" }, CustomFieldConfig.m_sysConfig.m_list.ConvertAll(i => i.Name));
                Assert.Equal(CustomFieldConfig.m_sysConfig.ToString(), ZalneNex.Db.Ini.IniDbReadString("CustomField", ""));
                // Clearing the static config stands for a client restart, so the reopened dialog
                // has to read the fields back from the database.
                CustomFieldConfig.m_sysConfig = null;
                string[] shown = null;
                using (valvaLin.SysManage.dlgConfig dlg = new valvaLin.SysManage.dlgConfig())
                {
                    Answer(() => Click(dlg, "btnCustomField_Click"), form =>
                    {
                        if (!(form is dlgCustomField) || shown != null)
                            return;
                        List<Control> edits = Field<List<Control>>(form, "myControls");
                        shown = new[] { edits[1].Text, edits[5].Text };
                        // Cancel closes the dialog without saving again.
                        form.DialogResult = DialogResult.Cancel;
                    });
                }
                Assert.Equal(new[] { "金额", "备注" }, shown);
            }
            finally { CustomFieldConfig.m_sysConfig = old; }
        }

        /// <summary>运行 action；其间弹出的提示框答“是”并记下文字，其他显示出的窗口交给 other</summary>
        internal static string[] Answer(Action action, Action<Form> other = null)
        {
            List<string> texts = new List<string>();
            // A WinForms timer ticks on the UI thread. While action blocks, ticks only arrive
            // inside the message loops of the dialogs it opens.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The list is copied because answering a form closes it, which changes
                    // OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible)
                            continue;
                        // The message box is recognised by its type name and its text is read from
                        // a private field.
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            texts.Add(Field<string>(form, "msgbox_text"));
                            form.DialogResult = DialogResult.Yes;
                        }
                        else if (other != null)
                            other(form);
                    }
                };
                timer.Start();
                action();
            }
            return texts.ToArray();
        }
    }
}
