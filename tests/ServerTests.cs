extern alias server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using SNet = server::NetConnect.Net;
using SReg = server::valvaLin.Reg;
using SCfg = server::valvaLin.Data.SystemConfig;
using SMain = server::valvaLin.Main;
using static valvaLin.Tests.Reflect;

namespace valvaLin.Tests
{
    /// <summary>
    /// 服务器控制台：帧规则、连接数限制、试用天数，以及主窗体的客户端列表
    /// </summary>
    public class ServerTests
    {
        // 从 socket 读到 nWant 个帧为止（同 NetServer 的做法：新数据接在残帧之后，再解析）
        static List<SNet.NetFrame> ReadFrames(TcpClient client, int nWant)
        {
            SNet.TcpInfo info = new SNet.TcpInfo();
            client.ReceiveTimeout = 5000;
            while (info.m_listFrame.Count < nWant)
            {
                int n = client.GetStream().Read(info.m_buffer, info.m_nDataLength, 65536);
                if (n <= 0)
                    break;
                info.m_nDataLength += n;
                SNet.FrameHandler.ParseData(info);
            }
            return info.m_listFrame;
        }

        [Fact]
        public void FrameSplitAcrossReadsIsKeptAndJoined()
        {
            byte[] a = SNet.FrameHandler.GetConnectFrame(SNet.CmdType.ctConnectLogin, "张三").GetByteData();
            byte[] b = SNet.FrameHandler.GetConnectFrame(SNet.CmdType.ctConnectLimit, "2").GetByteData();
            byte[] all = new byte[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);

            // 第一次读到整帧 a 和 b 的前 3 个字节
            SNet.TcpInfo info = new SNet.TcpInfo();
            int nCut = a.Length + 3;
            Array.Copy(all, info.m_buffer, nCut);
            info.m_nDataLength = nCut;
            SNet.FrameHandler.ParseData(info);
            Assert.Single(info.m_listFrame);
            Assert.Equal("张三", info.m_listFrame[0].m_strData);
            Assert.Equal(3, info.m_nDataLength);

            // 第二次读到其余部分，接在残帧之后
            Array.Copy(all, nCut, info.m_buffer, info.m_nDataLength, all.Length - nCut);
            info.m_nDataLength += all.Length - nCut;
            SNet.FrameHandler.ParseData(info);
            Assert.Equal(2, info.m_listFrame.Count);
            Assert.Equal(SNet.CmdType.ctConnectLimit, info.m_listFrame[1].m_cmdType);
            Assert.Equal("2", info.m_listFrame[1].m_strData);
            Assert.Equal(0, info.m_nDataLength);
        }

        [Fact]
        public void ThirdClientIsRefusedWhenUnregistered()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int nPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // 连接数按本机所有服务器进程合计（共享内存）；测试换用自己的一块，不受本机其他服务器影响
            UsePrivateCounter();

            // 未注册时 CheckRegistration 把连接数限制设为 2
            SNet.NetServer.m_nLimitedCount = 2;
            SNet.NetServer netServer = new SNet.NetServer("127.0.0.1", nPort, "test");
            Assert.True(netServer.Start());
            List<TcpClient> clients = new List<TcpClient>();
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    TcpClient c = new TcpClient("127.0.0.1", nPort);
                    clients.Add(c);
                    Assert.Equal(SNet.CmdType.ctConnectPermit, ReadFrames(c, 1)[0].m_cmdType);
                }
                // 收到 MAC|进程号：回答数据库就绪，不带服务器的连接信息
                byte[] macData = System.Text.Encoding.UTF8.GetBytes("001122334455|1");
                byte[] mac = new SNet.NetFrame { m_cmdType = SNet.CmdType.ctConnectMac, m_byData = macData, m_nLength = macData.Length }.GetByteData();
                clients[0].GetStream().Write(mac, 0, mac.Length);
                SNet.NetFrame dbOk = ReadFrames(clients[0], 1)[0];
                Assert.Equal(SNet.CmdType.ctConnectDbOk, dbOk.m_cmdType);
                Assert.DoesNotContain("test", dbOk.m_strData);
                TcpClient third = new TcpClient("127.0.0.1", nPort);
                clients.Add(third);
                List<SNet.NetFrame> frames = ReadFrames(third, 2);
                Assert.Equal(SNet.CmdType.ctConnectLimit, frames[0].m_cmdType);
                Assert.Equal("2", frames[0].m_strData);
                Assert.Equal(SNet.CmdType.ctConnectClose, frames[1].m_cmdType);
                Assert.Equal(2, netServer.m_listClient.Count);
            }
            finally
            {
                foreach (TcpClient c in clients)
                    c.Close();
                netServer.Exit();
            }
        }

        [Fact]
        public void TrialDaysCountDownFromThirtyAndEnd()
        {
            SReg.RegCommon reg = SReg.RegCommon.Instance;
            string strPath = (string)server::ZalneNex.Utility.DlString.g_RegPath;
            string strSaved = "";
            server::ZalneNex.Utility.Regs.ReadItem(strPath, "regSaveServer", ref strSaved);
            try
            {
                Func<int, int> daysAfter = nDays =>
                {
                    string strDT = reg.DESEncrypt(DateTime.Now.AddDays(-nDays).ToString("yyyy-MM-dd HH:mm:ss"));
                    server::ZalneNex.Utility.Regs.WriteItem(strPath, "regSaveServer", strDT);
                    return reg.GetCanUseDaysFromReg(true);
                };
                Assert.Equal(19, daysAfter(10));
                Assert.Equal(0, daysAfter(31));
                Assert.False(reg.CanUse(true));
                // 把系统时间调早（首次使用日期在将来）也不能延长试用
                Assert.Equal(0, daysAfter(-5));
            }
            finally
            {
                server::ZalneNex.Utility.Regs.WriteItem(strPath, "regSaveServer", strSaved);
            }
        }

        [Fact]
        public void ClientListShowsConnectLoginAndDisconnect()
        {
            server::valvaLin.Main main = new server::valvaLin.Main();
            try
            {
                Type t = typeof(server::valvaLin.Main);
                BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
                t.GetMethod("InitClientGrid", bf).Invoke(main, null);
                t.GetField("isInitialized", bf).SetValue(main, true);
                MethodInfo update = t.GetMethod("UpdateConnectionRecord", bf);
                DataTable table = (DataTable)t.GetField("connectionTable", bf).GetValue(main);

                SNet.TcpInfo client = new SNet.TcpInfo();
                client.m_strIP = "127.0.0.1";
                update.Invoke(main, new object[] { SNet.ConnectEventType.cetConnected, client });
                Assert.Single(table.Rows);
                Assert.Equal("127.0.0.1", table.Rows[0]["登录地址"]);

                client.m_strUserName = "admin";
                update.Invoke(main, new object[] { SNet.ConnectEventType.cetLogin, client });
                Assert.Equal("admin", table.Rows[0]["登录帐号"]);

                update.Invoke(main, new object[] { SNet.ConnectEventType.cetDisconnected, client });
                Assert.Empty(table.Rows);
            }
            finally
            {
                main.Dispose();
            }
        }
            /// <summary>S1 启动：试用状态下经 SqlConn 打开数据库，NetServer 在设置的端口上接受客户端</summary>
        [Fact]
        public void S1_StartOpensDatabaseAndListensOnConfiguredPortInTrial()
        {
            SMain main = StartServerForm();
            try
            {
                Assert.True(server::valvaLin.Data.DataMgrSql.Instance.IsConnected);
                Assert.Same(server::valvaLin.Data.DataMgrSql.Instance, server::valvaLin.Data.DataCRUDSql.Instance);
                Assert.False(SCfg.m_bReg);
                Assert.Equal(2, SNet.NetServer.m_nLimitedCount);
                Assert.InRange(SCfg.m_nCanUseDays, 1, 30);
                Assert.Equal(m_nPort, Field<SNet.NetServer>(main, "netServer").Port);
                using (TcpClient c = new TcpClient("127.0.0.1", m_nPort))
                    Assert.Equal(SNet.CmdType.ctConnectPermit, ReadFrames(c, 1)[0].m_cmdType);
                Assert.Empty(m_boxes);
            }
            finally
            {
                StopServerForm(main);
            }
        }

        /// <summary>S3 远程命令：客户端的 cetSaveBill 帧到达服务器的处理函数，300 张单据时在试用检查处停下，不保存也不回答</summary>
        [Fact]
        public void S3_SaveBillFrameReachesHandlerAndStopsAtBillLimit()
        {
            SMain main = StartServerForm();
            TextWriter oldOut = Console.Out;
            StringWriter sw = new StringWriter();
            try
            {
                server::ZalneNex.Db.SqlConn db = server::valvaLin.Data.DataMgrSql.Instance;
                db.BeginTrans();
                for (int i = 1; i <= 300; i++)
                    db.ExecuteNonQuery("insert into 收入 (ID) values (@ID)", new System.Data.SqlClient.SqlParameter("@ID", i));
                db.Commit();
                Console.SetOut(TextWriter.Synchronized(sw));

                // 客户端的单据（客户端程序集的类型，同 SaveBillRemote），后跟一个登录帧以确认接收线程处理完后仍在运行
                MemoryStream ms = new MemoryStream();
                new BinaryFormatter().Serialize(ms, new valvaLin.Data.Model.InOutInfo { 操作类型 = 1, 制单人ID = 1, 收入 = 10 });
                SNet.ExecuteFrame x = new SNet.ExecuteFrame(SNet.CmdExecuteType.cetSaveBill, SNet.ExecuteReturnType.ReturnData, ms.ToArray());
                byte[] a = SNet.FrameHandler.GetConnectFrame(SNet.CmdType.ctExecuteRemote, new object[] { x.GetByteData() }).GetByteData();
                byte[] b = SNet.FrameHandler.GetConnectFrame(SNet.CmdType.ctConnectLogin, "收款员").GetByteData();
                using (TcpClient c = new TcpClient("127.0.0.1", m_nPort))
                {
                    Assert.Equal(SNet.CmdType.ctConnectPermit, ReadFrames(c, 1)[0].m_cmdType);
                    c.GetStream().Write(a.Concat(b).ToArray(), 0, a.Length + b.Length);
                    System.Data.DataTable table = Field<System.Data.DataTable>(main, "connectionTable");
                    Assert.True(WaitFor(() => table.Rows.Count == 1 && "收款员".Equals(table.Rows[0]["登录帐号"])));
                    Thread.Sleep(300);
                    Assert.Equal(0, c.Available);                   // 没有 cetSaveBill 的回答
                }
                // 处理函数解开了单据（第一个计时输出），保存前停下（没有第二个）
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(sw.ToString(), "Time1:"));
                Assert.Equal(300, (int)db.ExecuteScale("select count(*) from Bill"));
            }
            finally
            {
                Console.SetOut(oldOut);
                StopServerForm(main);
            }
        }

        /// <summary>S4 连接设置：测试数据库连接（端口为本服务所用），保存到 INI，下次启动读回</summary>
        [Fact]
        public void S4_ConnectionSettingsAreTestedSavedAndReadBack()
        {
            SMain main = StartServerForm();
            try
            {
                Raise(Field<object>(main, "testConnectionButton"), "OnClick");
                Assert.Equal(new[] { "数据库连接成功" }, m_boxes);
                Field<DevExpress.XtraEditors.CalcEdit>(main, "serverPortEdit").Value = 6123;
                Field<DevExpress.XtraEditors.TextEdit>(main, "dbUserEdit").Text = "cashier";
                Raise(Field<object>(main, "saveConnectionButton"), "OnClick");
                Assert.Equal(2, m_boxes.Count);
                SCfg.m_nServerPort = 0;
                SCfg.m_nServerRooterPort = 0;
                SCfg.m_DbUser = "";
                SCfg.LoadLocalConfig();
                Assert.Equal(6123, SCfg.m_nServerPort);
                Assert.Equal(6123, SCfg.m_nServerRooterPort);    // 路由端口随服务端口
                Assert.Equal("cashier", SCfg.m_DbUser);
            }
            finally
            {
                StopServerForm(main);
            }
        }

        /// <summary>S5 系统设置：自动隐藏、自动备份及其时间与文件夹保存到 INI 与数据库，再读回</summary>
        [Fact]
        public void S5_SystemSettingsAreSavedAndReadBack()
        {
            SMain main = StartServerForm();
            try
            {
                string strDir = NewTempDir();
                Field<DevExpress.XtraEditors.CheckEdit>(main, "autoHideCheck").Checked = true;
                Field<DevExpress.XtraEditors.CheckEdit>(main, "autoBackupCheck").Checked = true;
                Field<DevExpress.XtraEditors.CheckEdit>(main, "autorunCheck").Checked = false;
                Field<DevExpress.XtraEditors.TimeEdit>(main, "autoBackupTimeEdit").EditValue = DateTime.Today.AddHours(23.5);
                Field<DevExpress.XtraEditors.TextEdit>(main, "autoBackupPathEdit").Text = strDir;
                Raise(Field<object>(main, "saveConfigButton"), "OnClick");
                Assert.Single(m_boxes);
                SCfg.m_bAutoHide = SCfg.m_bAutoBackup = false;
                SCfg.LoadLocalConfig();
                Assert.True(SCfg.m_bAutoHide);
                Assert.True(SCfg.m_bAutoBackup);
                Assert.Equal(new TimeSpan(23, 30, 0), SCfg.m_dtAutoBackupTime.TimeOfDay);
                Assert.Equal(strDir + "\\", server::valvaLin.Data.DataCRUDSql.GetAutoBackupPath());
            }
            finally
            {
                StopServerForm(main);
            }
        }

        /// <summary>S6 立即备份写出备份文件；从它还原（先做安全备份）后数据回到备份时，程序退出并重启</summary>
        [Fact]
        public void S6_BackupNowWritesFileAndRestoreBringsItBack()
        {
            SMain main = StartServerForm();
            try
            {
                server::ZalneNex.Db.SqlConn db = server::valvaLin.Data.DataMgrSql.Instance;
                string strDir = NewTempDir();
                string strBak = Path.Combine(strDir, "now.BAK");
                db.ExecuteNonQuery("insert into 日志 (ID, 说明) values (1, '备份前')");
                Field<DevExpress.XtraEditors.TextEdit>(main, "backupFileEdit").Text = strBak;
                Raise(Field<object>(main, "backupNowButton"), "OnClick");
                Assert.True(File.Exists(strBak));

                db.ExecuteNonQuery("insert into 日志 (ID, 说明) values (2, '备份后')");
                SCfg.m_strAutoBackupPath = strDir + "/";
                Field<DevExpress.XtraEditors.TextEdit>(main, "restoreFileEdit").Text = strBak;
                Raise(Field<object>(main, "restoreButton"), "OnClick");
                Assert.True(main.IsDisposed);                      // 还原成功后退出（并重启本程序）
                Assert.Single(Directory.GetFiles(strDir, "EAP_*.BAK"));   // 安全备份
                Assert.Equal(1, (int)db.ExecuteScale("select count(*) from 日志"));
            }
            finally
            {
                StopServerForm(main);
            }
        }

        /// <summary>S7 刷新本机 IP 列表（换掉旧项，不含回环地址），检查外网 IP 只加一次设置的手工地址</summary>
        [Fact]
        public void S7_RefreshListsLocalAddressesAndManualIpOnce()
        {
            SMain main = StartServerForm();
            try
            {
                ListBox list = Field<ListBox>(main, "ipListBox");
                list.Items.Add("旧项");
                Raise(Field<object>(main, "labelControl刷新"), "OnClick");
                Assert.DoesNotContain("旧项", list.Items.Cast<string>());
                Assert.DoesNotContain("127.0.0.1", list.Items.Cast<string>());
                new server::ZalneNex.Utility.Ini().IniWriteValue("ServerCfg", "ManualIP", "203.0.113.7");
                Raise(Field<object>(main, "labelControl检查外网IP"), "OnClick");
                Raise(Field<object>(main, "labelControl检查外网IP"), "OnClick");
                Assert.Single(list.Items.Cast<string>(), "203.0.113.7");
            }
            finally
            {
                StopServerForm(main);
            }
        }

        /// <summary>S8 注册：输入的注册码经解析被拒，注册表中没有可通过检查的注册信息</summary>
        [Fact]
        public void S8_TypedCodeIsRefusedAndNothingPassingIsSaved()
        {
            SMain main = StartServerForm();
            try
            {
                string strName = server::valvaLin.Reg.Verify.VerifyHandler.ReadName(true);
                using (server::valvaLin.dlgReg dlg = new server::valvaLin.dlgReg())
                {
                    ((Form)dlg).Show();                             // Load 显示状态与连接数
                    Assert.Equal("2", Field<Label>(dlg, "lblLimit").Text);
                    Field<DevExpress.XtraEditors.TextEdit>(dlg, "memoRegCode").Text = "注册码：ABCD-1234-EFGH\t用户：某公司";
                    Raise(Field<object>(dlg, "btnRegister"), "OnClick");
                }
                Assert.Single(m_boxes);                             // 解析后的提示（之后重启本程序再检查）
                Assert.True(main.IsDisposed);
                Assert.Equal(strName, server::valvaLin.Reg.Verify.VerifyHandler.ReadName(true));
                string strUser = "";
                int nCount = 0;
                Assert.False(server::valvaLin.Reg.Verify.VerifyHandler.IsReg_ServerWithoutDog(ref strUser, ref nCount));
            }
            finally
            {
                StopServerForm(main);
            }
        }

        /// <summary>S9 退出（托盘菜单，确认后）：通知已连接的客户端关闭，服务停止</summary>
        [Fact]
        public void S9_ExitAfterConfirmTellsClientsToClose()
        {
            SMain main = StartServerForm();
            try
            {
                using (TcpClient c = new TcpClient("127.0.0.1", m_nPort))
                {
                    Assert.Equal(SNet.CmdType.ctConnectPermit, ReadFrames(c, 1)[0].m_cmdType);
                    Raise(Field<object>(main, "exitMenuItem"), "OnClick");
                    Assert.Single(m_boxes);                         // 退出确认
                    Assert.Equal(SNet.CmdType.ctConnectClose, ReadFrames(c, 1)[0].m_cmdType);
                }
                Assert.False(Field<SNet.NetServer>(main, "netServer").IsListening);
            }
            finally
            {
                StopServerForm(main);
            }
        }

        /// <summary>S10 主定时器：走时钟；勾选自动备份时，到设定的时刻（到秒，不论日期）启动备份定时器一次，写出一个备份文件；不勾选、或时刻已过，都不备份</summary>
        [Fact]
        public void S10_TimerTickShowsClockAndRunsAutoBackupAtItsTime()
        {
            SMain main = StartServerForm();
            try
            {
                string strDir = NewTempDir();
                SCfg.m_strAutoBackupPath = strDir + "/";
                Thread.Sleep(1000 - DateTime.Now.Millisecond);      // 下面两次走时在同一秒内
                SCfg.m_dtAutoBackupTime = DateTime.Now.AddDays(-1);  // 设定的时刻带着读入那天的日期
                DevExpress.XtraBars.BarStaticItem time = Field<DevExpress.XtraBars.BarStaticItem>(main, "timeItem");
                time.Caption = "";
                System.Windows.Forms.Timer backupTimer = Field<System.Windows.Forms.Timer>(main, "autoBackupTimer");
                Raise(Field<object>(main, "heartbeatTimer"), "OnTick");
                Assert.NotEqual("", time.Caption);
                Assert.False(backupTimer.Enabled);                  // 没勾选自动备份
                SCfg.m_bAutoBackup = true;
                Raise(Field<object>(main, "heartbeatTimer"), "OnTick");
                Assert.True(backupTimer.Enabled);
                Raise(backupTimer, "OnTick");
                Assert.False(backupTimer.Enabled);
                Assert.Single(Directory.GetFiles(strDir, "EAP_*.BAK"));
                SCfg.m_dtAutoBackupTime = DateTime.Now.AddSeconds(-1);  // 同一分钟里过了那一秒：不再启动
                Raise(Field<object>(main, "heartbeatTimer"), "OnTick");
                Assert.False(backupTimer.Enabled);
            }
            finally
            {
                SCfg.m_bAutoBackup = false;
                StopServerForm(main);
            }
        }

        // ---- 共用：以窗体自己的启动（Load）开服务器控制台 ----

        static server::ZalneNex.Utility.ShareMem m_mem;
        int m_nPort;
        string m_strIniSaved;
        readonly List<string> m_boxes = new List<string>();
        System.Windows.Forms.Timer m_boxTimer;

        // 连接数按本机所有服务器进程合计（共享内存）；测试换用自己的一块，并恢复本进程的计数位（NetServer 退出时清掉）
        static void UsePrivateCounter()
        {
            if (m_mem == null)
            {
                m_mem = new server::ZalneNex.Utility.ShareMem();
                m_mem.Init("valvaLinNetCounterTest" + System.Diagnostics.Process.GetCurrentProcess().Id, 10240);
            }
            BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(SNet.NetCounter).GetField("m_mapFile", bf).SetValue(SNet.NetCounter.Instance, m_mem);
            typeof(SNet.NetCounter).GetField("m_nWritePos", bf).SetValue(SNet.NetCounter.Instance, -1);
            typeof(SNet.NetCounter).GetField("m_nSeverPW", bf).SetValue(SNet.NetCounter.Instance, System.Diagnostics.Process.GetCurrentProcess().Id);
        }

        // 程序的 INI（程序目录下以运行程序命名）写上空闲端口与本地数据库，新数据文件夹，显示主窗体（Load = 启动）
        SMain StartServerForm()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            m_nPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string strIni = IniPath();
            m_strIniSaved = File.Exists(strIni) ? File.ReadAllText(strIni) : null;
            File.WriteAllText(strIni, "[ServerCfg]\nServerPort=" + m_nPort + "\n[LocalCfg]\nDBLocation=0\nServerPort=1433\nDBName=valvaLin\nDBUser=sa\nDBPswd=\n[OptionSetup]\nAutoHide=0\nAutoBackup=0\n");
            server::Stubs.SqlServer.Server.DataFolder = NewTempDir();
            Assert.True(server::valvaLin.Data.DataMgrSql.Instance.OpenDb());
            UsePrivateCounter();

            // 程序的提示框（Mono 中是一个窗体）：记下文字，回答“是”
            m_boxTimer = new System.Windows.Forms.Timer { Interval = 100 };
            m_boxTimer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fi != null && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        m_boxes.Add((string)fi.GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                    }
                }
            };
            m_boxTimer.Start();
            SMain main = new SMain();
            main.Show();
            Assert.True(Field<bool>(main, "isInitialized"));
            return main;
        }

        void StopServerForm(SMain main)
        {
            if (!main.IsDisposed)
                main.PrepairToExit();
            server::valvaLin.Data.DataMgrSql.Instance.UnsetStateChangeHandler(main.Connection_StateChange);
            main.Dispose();
            m_boxTimer.Dispose();
            if (m_strIniSaved == null)
                File.Delete(IniPath());
            else
                File.WriteAllText(IniPath(), m_strIniSaved);
        }

        static string IniPath()
        {
            return server::ZalneNex.Utility.Ini.IniAppPath() + Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".ini";
        }

        static string NewTempDir()
        {
            string strDir = Path.Combine(Path.GetTempPath(), "vl_srv_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            return strDir;
        }

        // 触发控件（或定时器）的事件，经设计器接上的处理函数
        static void Raise(object o, string strOnEvent)
        {
            o.GetType().GetMethod(strOnEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null).Invoke(o, new object[] { EventArgs.Empty });
        }

        static bool WaitFor(Func<bool> f)
        {
            for (int i = 0; i < 100 && !f(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return f();
        }
    }
}
