using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NetConnect.Net;
using valvaLin.Data;
using valvaLin.SysManage;
using Xunit;
using static valvaLin.Tests.Reflect;

namespace valvaLin.Tests
{
    /// <summary>
    /// 测试用的服务器（客户端程序集中编入的 NetServer）：整个测试类共用一个，最后退出。
    /// NetServer 退出时释放本进程的连接计数，之后本进程不能再启动同一份 NetServer，所以不逐个测试重启。
    /// </summary>
    public class ClientServerFixture : IDisposable
    {
        public readonly int Port;
        public readonly NetServer Server;
        public readonly List<string> Events = new List<string>();

        public ClientServerFixture()
        {
            // Bind port 0 so the OS picks a free loopback port, then release it for NetServer to
            // bind.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new NetServer("127.0.0.1", Port, "db");
            // Each event is recorded as "type:user name", with an empty name when info is null, so
            // tests can match strings like "cetLogin:系统管理员".
            Server.ConnectEventHandler += (t, info) => { lock (Events) Events.Add(t + ":" + (info == null ? "" : info.m_strUserName)); };
            Assert.True(Server.Start());
        }

        /// <summary>
        /// Events arrive on the server's threads, so this polls up to 100 times at 50 ms, about 5
        /// seconds, before reporting absence.
        /// </summary>
        public bool HasEvent(string strEvent)
        {
            for (int i = 0; i < 100; i++)
            {
                lock (Events)
                    if (Events.Contains(strEvent))
                        return true;
                Thread.Sleep(50);
            }
            return false;
        }

        public void Dispose()
        {
            // Called once, after every test in the class, because the server cannot be started
            // again in this process.
            Server.Exit();
        }
    }

    /// <summary>
    /// 客户端：连接与登录（C1）、快捷键锁定（C2）、断线与重连（C3）、退出（C4），以及主窗口菜单项的连线
    /// </summary>
    [Collection("NetServer")]
    public class ClientTests : IClassFixture<ClientServerFixture>
    {
        readonly ClientServerFixture m_fx;

        public ClientTests(ClientServerFixture fx)
        {
            m_fx = fx;
        }

        /// <summary>
        /// Polls f up to about 5 seconds, then evaluates it once more so the result reflects the
        /// latest state. f runs repeatedly, so it may pump messages.
        /// </summary>
        static bool WaitFor(Func<bool> f)
        {
            for (int i = 0; i < 100 && !f(); i++)
                Thread.Sleep(50);
            return f();
        }

        /// <summary>程序的启动：主窗口连接设置中的服务器并打开数据库，登录框以系统管理员（空密码）登录，主窗口显示时向服务器登记</summary>
        [Fact]
        public void C1_StartConnectsLogsInAndRegistersWithServer()
        {
            Main main = StartMain();
            try
            {
                Assert.True(Main.NetClient.IsConnected);
                Assert.Equal("系统管理员", DataUser.CurrentUser.用户名称);
                main.Show();
                Assert.True(m_fx.HasEvent("cetLogin:系统管理员"));
            }
            finally
            {
                StopMain(main);
            }
        }

        /// <summary>登录框：密码不对时提示，不换当前用户</summary>
        [Fact]
        public void C1_WrongPasswordIsRefused()
        {
            Main main = StartMain();
            try
            {
                // Kept by reference so Assert.Same proves the refused login left the very same
                // user object in place.
                object before = DataUser.CurrentUser;
                using (dlgLogin dlg = new dlgLogin())
                {
                    Field<TextBox>(dlg, "tbxPassword").Text = "错";
                    // Exactly one prompt must appear, and the dialog must not close with OK.
                    Assert.Equal("用户名或密码错误。", Assert.Single(SystemTests.Answer(null, () => Click(dlg, "OnOKClick"))));
                    Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                }
                Assert.Same(before, DataUser.CurrentUser);
            }
            finally
            {
                StopMain(main);
            }
        }

        [Fact]
        public void C2_ShortcutKeyLocks()
        {
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
            // The previous key is restored in finally so the shared ini is left as found.
            string strOld = ini.IniReadValue("Shortcut", "LockKey");
            ini.IniWriteInt("Shortcut", "LockKey", (int)Keys.F12);
            int nLocked = 0;
            try
            {
                dlgSetupShortcutLock.RegisterKey(IntPtr.Zero, delegate { nLocked++; });
                // 0x100 is WM_KEYDOWN. FilterMessage returns true only when the registered filter
                // consumes the key.
                Message m = Message.Create(IntPtr.Zero, 0x100, (IntPtr)(int)Keys.F12, IntPtr.Zero);
                Assert.True(Application.FilterMessage(ref m));
                m = Message.Create(IntPtr.Zero, 0x100, (IntPtr)(int)Keys.F11, IntPtr.Zero);
                Assert.False(Application.FilterMessage(ref m));
                // F11 is not the lock key, so it must neither be consumed nor count; only the F12
                // press raises the callback.
                Assert.Equal(1, nLocked);
            }
            finally
            {
                dlgSetupShortcutLock.StopKey();
                ini.IniWriteValue("Shortcut", "LockKey", strOld);
            }
        }

        /// <summary>主窗口登记的锁定快捷键：按键消息处理完后才打开锁定窗口（在消息过滤中打开的锁定窗口收不到键盘输入）</summary>
        [Fact]
        public void C2_ShortcutLockOpensAfterTheKeyMessage()
        {
            string strIni = ZalneNex.Utility.Ini.IniAppPath() + System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".ini";
            // bHadIni decides whether the ini is deleted afterwards, so an existing user file is
            // never removed.
            bool bHadIni = System.IO.File.Exists(strIni), bFiltered = false, bLockedInFilter = false, bLocked = false;
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini(strIni);
            string strOld = ini.IniReadValue("Shortcut", "LockKey");
            ini.IniWriteValue("ServerCfg", "ServerIP", "127.0.0.1");
            ini.IniWriteInt("ServerCfg", "ServerPort", m_fx.Port);
            ini.IniWriteInt("Shortcut", "LockKey", (int)Keys.F12);
            Main main = null;
            try
            {
                main = new Main();
                // Sets the user directly instead of going through the login dialog, because only
                // the shortcut path is under test here.
                valvaLin.Data.DataUser.SetCurrentUser(valvaLin.Data.DataUser.GetUser("系统管理员"));
                main.Show();                                            // Load 时登记快捷键
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += delegate
                    {
                        foreach (Form form in Application.OpenForms)
                            if (form is dlgLock && form.Visible)
                            {
                                bLocked = true;
                                // bFiltered is still false while FilterMessage runs. A lock window
                                // seen then was opened inside the filter, which this test forbids.
                                bLockedInFilter = !bFiltered;
                                // Closing the lock window lets the modal loop return so the test
                                // can finish.
                                form.DialogResult = DialogResult.OK;
                            }
                    };
                    timer.Start();
                    Message m = Message.Create(IntPtr.Zero, 0x100, (IntPtr)(int)Keys.F12, IntPtr.Zero);
                    Assert.True(Application.FilterMessage(ref m));
                    bFiltered = true;
                    // DoEvents pumps messages so both the deferred lock and the timer tick can
                    // run.
                    Assert.True(WaitFor(() => { Application.DoEvents(); return bLocked; }));
                }
                Assert.False(bLockedInFilter);
            }
            finally
            {
                dlgSetupShortcutLock.StopKey();
                ini.IniWriteValue("Shortcut", "LockKey", strOld);
                if (!bHadIni)
                    System.IO.File.Delete(strIni);
                // Same teardown as StopMain, because this test builds Main itself instead of using
                // StartMain.
                if (Main.NetClient != null)
                {
                    Main.NetClient.SendConnectClose();
                    Main.NetClient.Exit();
                }
                if (main != null)
                    main.Dispose();
            }
        }

        /// <summary>断线：服务器通知关闭后状态栏显示断开；点状态栏（当前状态）答“是”后重新连接，状态栏显示已连接</summary>
        [Fact]
        public void C3_LostLinkShowsOnStatusBarAndReconnects()
        {
            Main main = StartMain();
            try
            {
                main.Show();
                ToolStripItem state = Field<ToolStripItem>(main, "currentStateStatusLabel");
                Assert.Equal("已连接服务器", state.Text);
                // The server tells clients it is closing. The status text only changes after the
                // client handles that notice on the UI thread, hence the pumped wait.
                m_fx.Server.SendConnectClose();                    // 服务器退出前通知客户端
                Assert.True(WaitFor(() => { Application.DoEvents(); return state.Text == "与服务器的连接已断开"; }));
                // Exactly one question is asked, and after answering, the label and the static
                // client both show a live link again.
                Assert.Equal(new[] { "与服务器的连接已断开，是否重新连接？" }, SystemTests.Answer(null, () => Click(main, "ValidateAndReconnect")));
                Assert.Equal("已连接服务器", state.Text);
                Assert.True(Main.NetClient.IsConnected);
            }
            finally
            {
                StopMain(main);
            }
        }

        /// <summary>退出：主窗口的退出处理先问是否退出、再问是否备份（答“是”则备份），然后通知服务器断开</summary>
        [Fact]
        public void C4_ExitAsksBacksUpAndTellsServer()
        {
            Main main = StartMain();
            try
            {
                main.Show();
                Assert.True(m_fx.HasEvent("cetLogin:系统管理员"));
                // Prompts come in a fixed order: confirm exit, ask about backup, then report the
                // backup path.
                List<string> texts = SystemTests.Answer(null, () => Click(main, "OnExitClick"));
                Assert.Equal("确定要退出系统吗？", texts[0]);
                Assert.Equal("退出前是否备份数据？", texts[1]);
                Assert.StartsWith("已备份到 ", texts[2]);
                // The path follows the fixed prefix and must name a file that was actually
                // written.
                Assert.True(File.Exists(texts[2].Substring("已备份到 ".Length)));
                Assert.True(m_fx.HasEvent("cetDisconnected:系统管理员"));
                // The exit handler disposes the main window itself.
                Assert.True(main.IsDisposed);
            }
            finally
            {
                StopMain(main);
            }
        }

        /// <summary>程序的启动路径：设置文件（以运行程序命名）写上测试服务器的地址，构造主窗口（连接），登录框以系统管理员空密码登录</summary>
        Main StartMain()
        {
            // The ini path and whether it existed are kept in fields so StopMain can undo exactly
            // what this call created.
            m_strIni = ZalneNex.Utility.Ini.IniAppPath() + Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".ini";
            m_bHadIni = File.Exists(m_strIni);
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini(m_strIni);
            ini.IniWriteValue("ServerCfg", "ServerIP", "127.0.0.1");
            ini.IniWriteInt("ServerCfg", "ServerPort", m_fx.Port);
            Main main = new Main();
            using (dlgLogin dlg = new dlgLogin())
            {
                // The login dialog is never shown. Its OK handler runs with the default fields,
                // which must log in as the system administrator with an empty password.
                Click(dlg, "OnOKClick");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            return main;
        }

        string m_strIni;
        bool m_bHadIni;

        void StopMain(Main main)
        {
            if (!m_bHadIni)
                File.Delete(m_strIni);
            // NetClient is static and outlives the form. Sending close before Exit lets the server
            // record the disconnect before the next test connects.
            if (Main.NetClient != null)
            {
                Main.NetClient.SendConnectClose();
                Main.NetClient.Exit();
            }
            main.Dispose();
        }

        /// <summary>设计器中的菜单项经 += 接到 Main.cs 的功能处理函数，文字是功能名（主窗口连上测试服务器后构造）</summary>
        [Fact]
        public void DesignerItemsReachMainHandlers()
        {
            Main main = StartMain();
            try
            {
                // Handlers live in the component's EventHandlerList under a static key whose field
                // name differs between runtimes.
                FieldInfo fiClick = typeof(ToolStripItem).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)
                    ?? typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic);   // Mono 的字段名
                PropertyInfo piEvents = typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
                Dictionary<string, string> handlerOf = new Dictionary<string, string>();
                foreach (FieldInfo fi in typeof(Main).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    ToolStripItem item = fi.GetValue(main) as ToolStripItem;
                    if (item == null)
                        continue;
                    Delegate d = ((System.ComponentModel.EventHandlerList)piEvents.GetValue(item, null))[fiClick.GetValue(null)];
                    if (d != null)
                        handlerOf[item.Text] = handlerOf[fi.Name] = d.Method.Name;
                }
                Assert.Equal("OnSubjectSettingsClick", handlerOf["科目设置"]);
                Assert.Equal("OnStaffLoanClick", handlerOf["员工借款"]);
                Assert.Equal("OnAccountBalanceStatsClick", handlerOf["账户余额统计"]);
                Assert.Equal("OnLockClick", handlerOf["锁定"]);
                Assert.Equal("OnExitClick", handlerOf["退出系统"]);
                Assert.Equal("OnRefreshClick", handlerOf["刷新"]);
                Assert.Equal("OnReconnectClick", handlerOf["重新连接"]);
                Assert.Equal("OnAboutClick", handlerOf["关于"]);
                Assert.Equal("OnConfigurationClick", handlerOf["参数设置"]);
                Assert.Equal("OnPermissionSettingsClick", handlerOf["用户管理"]);
                Assert.Equal("OnImportStandaloneDatabaseClick", handlerOf["数据导入"]);
                Assert.Equal("ValidateAndReconnect", handlerOf["currentStateStatusLabel"]);   // 文字随连接状态改变
                // 每个功能处理函数都有菜单项（托盘双击的 OnLockMouseClick 接在托盘图标上）
                foreach (MethodInfo mi in typeof(Main).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Every On…Click handler except the tray double-click, plus
                    // ValidateAndReconnect, must be wired to some item.
                    if ((mi.Name.StartsWith("On") && mi.Name.EndsWith("Click") && mi.Name != "OnLockMouseClick") || mi.Name == "ValidateAndReconnect")
                        Assert.Contains(mi.Name, handlerOf.Values);
                }
            }
            finally
            {
                StopMain(main);
            }
        }
    }
}
