using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Mono.Data.Sqlite;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.SysManage;
using valvaLin.SysManage.Upgrade;
using Xunit;
using ZalneNex.Db;
using static valvaLin.Tests.Reflect;

namespace valvaLin.Tests
{
    /// <summary>
    /// 系统与帮助（C35–C50）：经各界面与主窗口功能自己的代码；界面弹出的提示框由 Answer 作答（是 / 确定）并记下文字
    /// </summary>
    public class SystemTests
    {
        [Fact]
        public void C35_ConfigSavedIsReadAtNextStart()
        {
            NewDb("");
            bool bOld = SysCfg.Config_BillPrintPreview;
            try
            {
                using (dlgConfig dlg = new dlgConfig())
                {
                    // OnLoad is called directly because the dialog is never shown.
                    typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { EventArgs.Empty });
                    ((DevExpress.XtraEditors.CheckEdit)Field(dlg, "chkPrintPreview")).Checked = !bOld;
                    Click(dlg, "btnOK_Click");                         // 确定
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
                // The in-memory value is reset so the assertion only passes if LoadConfig read the
                // saved value.
                SysCfg.Config_BillPrintPreview = bOld;                 // 下次启动：从库中载入
                SysCfg.LoadConfig();
                Assert.Equal(!bOld, SysCfg.Config_BillPrintPreview);
            }
            finally
            {
                SysCfg.Config_BillPrintPreview = bOld;
            }
        }

        [Fact]
        public void C36_RestoreBringsBackTheBackedUpData()
        {
            NewDb("insert into 员工 (ID, 姓名) values (1, '张三')");
            using (dlgBackupRestore dlg = new dlgBackupRestore())
            {
                // With no file name, backup refuses with a prompt.
                Assert.Equal("请选择备份文件。", Assert.Single(Answer(null, () => Click(dlg, "OnBackupClick"))));
                ((TextBox)Field(dlg, "tbxFile")).Text = Path.Combine(Stubs.SqlServer.Server.DataFolder, "bak", "v.bak");
                // The backup file is placed under the test's data folder.
                Answer(null, () => Click(dlg, "OnBackupClick"));
                // The row is deleted so that only the restore can bring it back.
                DataMgrSql.Instance.ExecuteNonQuery("delete from 员工");
                Answer(null, () => Click(dlg, "OnRestoreClick"));
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal("张三", Assert.Single(DataMgrSql.Instance.ExecuteForTable("select 姓名 from 员工").Rows.Cast<DataRow>())[0]);
        }

        [Fact]
        public void C37_StandaloneDbReplacesSameTablesAndOtherNameIsRefused()
        {
            NewDb("insert into 员工 (ID, 姓名) values (1, '网络版')");
            string strFile = Path.Combine(Stubs.SqlServer.Server.DataFolder, "PDB.DAT");
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + strFile))
            {
                conn.Open();
                new SqliteCommand("create table 员工 (ID int, 姓名 text, 单机列 text); insert into 员工 values (7, '单机', 'x'); create table 单机表 (a int)", conn).ExecuteNonQuery();
            }
            // A copy under another name must be refused before its content is read.
            File.Copy(strFile, strFile + ".bak");
            Assert.Equal("请选择单机版的数据库文件 PDB.DAT。", Assert.Single(Answer(strFile + ".bak", () => Assert.Equal(VersionType.VersionNotExist, dlgImportStandalone.DoImport()))));
            Answer(strFile, () => Assert.Equal(VersionType.VersionLatest, dlgImportStandalone.DoImport()));
            // Only the standalone row is left; the network version's row has been replaced.
            DataRow dr = Assert.Single(DataMgrSql.Instance.ExecuteForTable("select ID, 姓名 from 员工").Rows.Cast<DataRow>());
            Assert.Equal("单机", dr["姓名"]);
        }

        [Fact]
        public void C38_LogScreenListsSavedEntriesOfTheTypedUser()
        {
            NewDb("");
            // 新 ID 的 SQL 是隐藏文字（CreateNewID），故给定 ID
            Assert.Equal(1, DataCRUDSql.SaveLog(new LogInfo { ID = 1, 用户 = "cashier1", 说明 = "新增单据" }));
            Assert.Equal(2, DataCRUDSql.SaveLog(new LogInfo { ID = 2, 用户 = "系统管理员", 说明 = "审核单据" }));
            using (dlgLog dlg = new dlgLog())
            {
                ((TextBox)Field(dlg, "tbxUser")).Text = "cashier";
                dlg.RefreshTheData(null, EventArgs.Empty);
                DataTable dt = (DataTable)((GridControl)Field(dlg, "grid")).DataSource;
                Assert.Equal("新增单据", Assert.Single(dt.Rows.Cast<DataRow>())["说明"]);
            }
        }

        /// <summary>数据校正的单据列表是隐藏 SQL（DataMgr.SQL_InOut_Base），故只查其上表：当前用户可审核的单据类型，按名显示</summary>
        [Fact]
        public void C39_VerifyScreenListsOnlyTypesTheUserMayVerify()
        {
            NewDb("");
            PowerManage power = new PowerManage("");
            power.AddPower(PowerType.收入记账_审核);
            // The clerk's only power is verifying 收入. The name is stored as 'Clerk' and looked up
            // as 'clerk'.
            DataMgrSql.Instance.ExecuteNonQuery("insert into 用户表 (ID, 用户名称, 密码, 权限) values (2, 'Clerk', '', @p)", new SqlParameter("@p", power.GetPowerConfig()));
            DataUser.SetCurrentUser(DataUser.GetUser("clerk"));
            try
            {
                using (dlgVerify dlg = new dlgVerify())
                {
                    dlg.RefreshTheData(null, EventArgs.Empty);
                    DataTable dt = (DataTable)((GridControl)Field(dlg, "gridControlSummary")).DataSource;
                    Assert.Equal((int)OperType.收入, Assert.Single(dt.Rows.Cast<DataRow>())[0]);
                    Assert.Equal("收入", ((GridView)Field(dlg, "gridViewSummary")).GetRowCellValue(0, (GridColumn)Field(dlg, "colSummary2")));
                }
            }
            finally
            {
                // The admin is restored because the current user is shared by later tests.
                DataUser.SetCurrentUser(DataUser.GetUser("系统管理员"));
            }
        }

        [Fact]
        public void C40_CarryForwardFillsOpeningBalanceAndRefusesFutureDate()
        {
            // Carried forward to 2026-02-01, the opening balances are 100 and 100 − 30 = 70. The
            // March row is not included.
            NewDb("insert into 收付款项 (ID, 日期, 收入金额, 支出金额) values (1, '2026-01-05 09:00:00', 100, 0), (2, '2026-02-01 09:00:00', 0, 30), (3, '2026-03-01 09:00:00', 50, 0)");
            using (dlgCarryForward dlg = new dlgCarryForward())
            {
                DateTimePicker dtp = (DateTimePicker)Field(dlg, "dtpDate");
                // Tomorrow is refused, and the grid is left empty.
                dtp.Value = DateTime.Today.AddDays(1);
                Assert.Equal("结转日期不能晚于今天。", Assert.Single(Answer(null, () => Click(dlg, "OnRunClick"))));
                Assert.Null(((GridControl)Field(dlg, "grid")).DataSource);
                dtp.Value = new DateTime(2026, 2, 1);
                Answer(null, () => Click(dlg, "OnRunClick"));
                DataTable dt = (DataTable)((GridControl)Field(dlg, "grid")).DataSource;
                Assert.Equal(new[] { 100m, 70m }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["期初余额"])));
            }
        }

        /// <summary>日记事的保存是隐藏 SQL（#36128 / #36036），故只查保存前的检查：内容为空的新行不保存</summary>
        [Fact]
        public void C41_NoteWithoutTextIsRefused()
        {
            NewDb("insert into 日记事 (ID, 日期, 内容) values (1, '2026-03-01', '交房租')");
            using (dlgNote dlg = new dlgNote())
            {
                dlg.RefreshTheData(null, EventArgs.Empty);
                Control bar = (Control)Field(dlg, "bar");
                Assert.Equal("名称不能为空！", Assert.Single(Answer(null, () => { Press(bar, "新增"); Press(bar, "保存"); })));
            }
            Assert.Single(DataMgrSql.Instance.ExecuteForTable("select * from 日记事").Rows.Cast<DataRow>());
        }

        /// <summary>备忘录的保存、删除是隐藏 SQL（#35770 / #35614 / #35980），故只查列表：库中的备忘录及其执行情况</summary>
        [Fact]
        public void C42_MemorandumScreenListsMemos()
        {
            NewDb("insert into 备忘录 (ID, 日期, 相关客户, 内容, 执行情况) values (1, '2026-03-01', 'A公司', '催款', 0), (2, '2026-03-02', '', '对账', 1)");
            using (dlgMemorandum dlg = new dlgMemorandum())
            {
                dlg.RefreshTheData(null, EventArgs.Empty);
                DataTable dt = (DataTable)((GridControl)Field(dlg, "grid")).DataSource;
                Assert.Equal(new object[] { "催款", "对账" }, dt.Rows.Cast<DataRow>().Select(r => r["内容"]));
                Assert.Equal("A公司", dt.Rows[0]["相关客户"]);
            }
        }

        /// <summary>没有网络：取升级信息失败，提示检查网络</summary>
        [Fact]
        public void C44_UpdateCheckFailsWithoutNetwork()
        {
            Assert.StartsWith("检查新版本失败", Assert.Single(Answer(null, () => Click(WindowlessMain(), "OnSoftwareUpdateClick"))));
        }

        /// <summary>注册（主窗口的菜单）：注册窗口显示未注册时的连接数限制、本机的机器码（无硬盘序列号时为程序自己的 ERROR8003）与购买按钮</summary>
        [Fact]
        public void C46_RegisterShowsLimitMachineCodeAndBuy()
        {
            string strLimit = null, strMacNo = null;
            bool bBuy = false;
            // The register dialog is modal, so the timer reads its labels and then closes it to
            // let the click return.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (form is dlgReg && form.Visible)
                        {
                            strLimit = ((Control)Field(form, "lblLimit")).Text;
                            strMacNo = ((Control)Field(form, "lblMacNo")).Text;
                            bBuy = ((Control)Field(form, "btnBuy")).Visible;
                            form.Close();
                        }
                };
                timer.Start();
                Click(WindowlessMain(), "OnRegisterClick");
            }
            Assert.False(SystemConfig.m_bReg);
            Assert.Equal("2", strLimit);
            Assert.Equal("ERROR8003", strMacNo);
            Assert.True(bBuy);
        }

        /// <summary>两个文件功能的文件名是隐藏文字（#256324），故只查其检查：文件不存在时提示，不执行</summary>
        [Fact]
        public void C49_FileActionRefusesMissingFile()
        {
            string strMsg = Assert.Single(Answer(null, () => Click(WindowlessMain(), "OnLegacyActionOneClick")));
            Assert.Equal("文件不存在：" + ZalneNex.PublicFunc.GetAppPath() + "<256324>", strMsg);
        }

        [Fact]
        public void C50_TestDialogRefusesBadPort()
        {
            using (dlgTest dlg = new dlgTest())
            {
                ((TextBox)Field(dlg, "tbxPort")).Text = "70000";
                Assert.Equal("端口应为 1～65535 的数字。", Assert.Single(Answer(null, () => Click(dlg, "OnTestClick"))));
                // The test does not run, and the result label stays empty.
                Assert.Equal("", ((Label)Field(dlg, "lblResult")).Text);
            }
        }

        // 新库（按 Db/valvaLin.sql 建表）；SqlConn.Instance（设置、备份、审核开关所用）也连到它
        static void NewDb(string strSql)
        {
            // Each test gets its own data folder, so databases never mix.
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_sys_" + Guid.NewGuid().ToString("N"));
            Assert.True(DataMgrSql.Instance.InitDb("127.0.0.1", "valvaLin", "sa", "", false));
            // A second InitDb is needed only when SqlConn.Instance is a separate object.
            if (SqlConn.Instance != DataMgrSql.Instance)
                Assert.True(SqlConn.Instance.InitDb("127.0.0.1", "valvaLin", "sa", "", false));
            DataCRUDSql.Instance = DataMgrSql.Instance;
            if (strSql != "")
                Assert.True(DataMgrSql.Instance.ExecuteNonQuery(strSql) > 0);
        }

        // 按下 bar 上文字为 strText 的按钮（窗口未显示，PerformClick 不动作）
        static void Press(Control bar, string strText)
        {
            // First throws if the bar has no button with that text.
            Control btn = bar.Controls.Cast<Control>().First(c => c.Text == strText);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(btn, new object[] { EventArgs.Empty });
        }

        // 主窗口的功能函数不用窗口本身：不构造（构造时连接服务器）
        static Main WindowlessMain()
        {
            // The object is created without its constructor. SuppressFinalize keeps the finalizer
            // from running on fields that were never set.
            Main main = (Main)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Main));
            GC.SuppressFinalize(main);
            return main;
        }

        /// <summary>运行 action；其间弹出的提示框答“是”并记下文字，文件对话框填入 strFile 后打开</summary>
        internal static List<string> Answer(string strFile, Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The form of a file dialog holds the dialog in its "owner" field.
                        FileDialog fd = Field(form, "owner") as FileDialog;
                        if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                        {
                            texts.Add((string)Field(form, "msgbox_text"));
                            form.DialogResult = DialogResult.Yes;
                        }
                        else if (fd != null && form.Visible)
                        {
                            ((ComboBox)Field(fd, "fileNameComboBox")).Text = strFile;
                            // This does what the dialog's Open/Save button does, with the name
                            // typed in above.
                            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fd, new object[] { null, EventArgs.Empty });
                        }
                    }
                };
                timer.Start();
                // The action runs on this thread. A modal box pumps messages, so the timer can
                // answer it.
                action();
            }
            return texts;
        }
    }
}
