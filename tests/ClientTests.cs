extern alias server;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using NetConnect.Net;
using valvaLin.SysManage;
using Xunit;
using SNet = server::NetConnect.Net;

namespace valvaLin.Tests
{
    /// <summary>
    /// 客户端：连接与登录（C1）、快捷键锁定（C2）、断线与重连（C3）、退出（C4），以及主窗口菜单项的连线
    /// </summary>
    public class ClientTests
    {
        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int nPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return nPort;
        }

        static SNet.NetServer StartServer(int nPort, List<string> events)
        {
            SNet.NetServer netServer = new SNet.NetServer("127.0.0.1", nPort, "db");
            netServer.ConnectEventHandler += (t, info) => { lock (events) events.Add(t + ":" + (info == null ? "" : info.m_strUserName)); };
            Assert.True(netServer.Start());
            return netServer;
        }

        static bool WaitFor(Func<bool> f)
        {
            for (int i = 0; i < 100 && !f(); i++)
                Thread.Sleep(50);
            return f();
        }

        [Fact]
        public void C1_ConnectGetsDbOkAndLoginReachesServer()
        {
            List<string> events = new List<string>();
            int nPort = FreePort();
            SNet.NetServer netServer = StartServer(nPort, events);
            string strDbOk = null;
            NetClient client = new NetClient("127.0.0.1", nPort);
            client.ConnectEventHandler += (t, s) => { if (t == CmdType.ctConnectDbOk) strDbOk = s; };
            try
            {
                Assert.True(client.Connect());
                Assert.Equal("db", strDbOk);                       // 服务器交出的连接信息
                client.SendLogin("系统管理员");
                Assert.True(WaitFor(() => { lock (events) return events.Contains("cetLogin:系统管理员"); }));
            }
            finally
            {
                client.Exit();
                netServer.Exit();
            }
        }

        [Fact]
        public void C1_UnreachableServerFailsToConnect()
        {
            Assert.False(new NetClient("127.0.0.1", FreePort()).Connect());
        }

        [Fact]
        public void C2_ShortcutKeyLocks()
        {
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
            string strOld = ini.IniReadValue("Shortcut", "LockKey");
            ini.IniWriteInt("Shortcut", "LockKey", (int)Keys.F12);
            int nLocked = 0;
            try
            {
                dlgSetupShortcutLock.RegisterKey(IntPtr.Zero, delegate { nLocked++; });
                Message m = Message.Create(IntPtr.Zero, 0x100, (IntPtr)(int)Keys.F12, IntPtr.Zero);
                Assert.True(Application.FilterMessage(ref m));
                m = Message.Create(IntPtr.Zero, 0x100, (IntPtr)(int)Keys.F11, IntPtr.Zero);
                Assert.False(Application.FilterMessage(ref m));
                Assert.Equal(1, nLocked);
            }
            finally
            {
                dlgSetupShortcutLock.StopKey();
                ini.IniWriteValue("Shortcut", "LockKey", strOld);
            }
        }

        [Fact]
        public void C3_ClientSeesLostLinkAndReconnects()
        {
            List<string> events = new List<string>();
            int nPort = FreePort();
            SNet.NetServer netServer = StartServer(nPort, events);
            bool bLost = false;
            NetClient client = new NetClient("127.0.0.1", nPort);
            client.ConnectEventHandler += (t, s) => { if (t == CmdType.ctConnectClose) bLost = true; };
            Assert.True(client.Connect());
            netServer.SendConnectClose();                          // 服务器停止时通知客户端
            netServer.Exit();
            Assert.True(WaitFor(() => bLost && !client.IsConnected));

            // 服务器重新启动（新进程里的 NetServer；本进程的服务器计数已随 Exit 释放，用客户端程序集中的同一类）
            NetServer restarted = new NetServer("127.0.0.1", nPort, "db");
            Assert.True(restarted.Start());
            NetClient again = new NetClient("127.0.0.1", nPort);
            try
            {
                Assert.True(again.Connect());
            }
            finally
            {
                again.Exit();
                restarted.Exit();
            }
        }

        [Fact]
        public void C4_ExitTellsServer()
        {
            List<string> events = new List<string>();
            int nPort = FreePort();
            SNet.NetServer netServer = StartServer(nPort, events);
            NetClient client = new NetClient("127.0.0.1", nPort);
            try
            {
                Assert.True(client.Connect());
                client.SendConnectClose();
                client.Exit();
                Assert.True(WaitFor(() => { lock (events) return events.Contains("cetDisconnected:(未登录)"); }));
            }
            finally
            {
                netServer.Exit();
            }
        }

        /// <summary>设计器中每个带 Click 的菜单项都接到 Main.cs 的功能处理函数，文字是功能名</summary>
        [Fact]
        public void DesignerItemsReachMainHandlers()
        {
            Main main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
            typeof(Main).GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
            FieldInfo fiClick = typeof(ToolStripItem).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic);
            PropertyInfo piEvents = typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
            Dictionary<string, string> handlerOf = new Dictionary<string, string>();
            foreach (FieldInfo fi in typeof(Main).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                ToolStripItem item = fi.GetValue(main) as ToolStripItem;
                if (item == null)
                    continue;
                Delegate d = ((System.ComponentModel.EventHandlerList)piEvents.GetValue(item, null))[fiClick.GetValue(null)];
                if (d != null)
                    handlerOf[item.Text] = d.Method.Name;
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
            Assert.Equal("ValidateAndReconnect", handlerOf["当前状态"]);
            // 48 个功能处理函数都有菜单项
            foreach (MethodInfo mi in typeof(Main).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if ((mi.Name.StartsWith("On") && mi.Name.EndsWith("Click") && mi.Name != "OnLockMouseClick") || mi.Name == "ValidateAndReconnect")
                    Assert.Contains(mi.Name, handlerOf.Values);
            }
        }
    }
}
