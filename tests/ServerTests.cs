extern alias server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;
using SNet = server::NetConnect.Net;
using SReg = server::valvaLin.Reg;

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
            server::ZalneNex.Utility.ShareMem mem = new server::ZalneNex.Utility.ShareMem();
            mem.Init("valvaLinNetCounterTest" + System.Diagnostics.Process.GetCurrentProcess().Id, 10240);
            typeof(SNet.NetCounter).GetField("m_mapFile", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(SNet.NetCounter.Instance, mem);
            typeof(SNet.NetCounter).GetField("m_nWritePos", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(SNet.NetCounter.Instance, -1);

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
                Assert.Equal(30, reg.TRY_DAYS);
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
                t.GetMethod("LoadLogGrid", bf).Invoke(main, null);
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
    }
}
