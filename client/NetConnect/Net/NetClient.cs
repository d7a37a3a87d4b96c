using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using ZalneNex.Utility;

namespace NetConnect.Net
{
    /// <summary>
    /// 客户端网络连接：连上服务器后发送 MAC/PID，收到 ctConnectDbOk 即可用数据库；
    /// 定时发心跳，远程命令等服务器返回帧（按序号配对）
    /// </summary>
    public class NetClient
    {
        public delegate void ConnectServerEventDelegate(CmdType cmdType, string strData);
        public event ConnectServerEventDelegate ConnectEventHandler;

        string m_strIP;
        int m_nPort;
        TcpInfo m_info;
        Thread m_threadReceive;
        bool m_bExit;
        CmdType m_ctResult;                                   // Connect 等到的结果帧
        readonly ManualResetEvent m_evConnect = new ManualResetEvent(false);
        /// <summary>
        /// Keyed by outgoing order number. A null value marks a request still waiting, and only
        /// keys present here accept a reply.
        /// </summary>
        readonly Dictionary<int, ExecuteFrame> m_dictReturn = new Dictionary<int, ExecuteFrame>();

        public NetClient(string strIP, int nPort)
        {
            m_strIP = strIP;
            m_nPort = nPort;
        }

        public bool IsConnected
        {
            get { return m_info != null && m_info.m_stateTag == StateTag.stNetConnected; }
        }

        /// <summary>连接服务器，等到数据库就绪（true）或连接上限/断开/超时（false）</summary>
        public bool Connect()
        {
            m_info = new TcpInfo();
            try
            {
                m_info.m_TcpClient = new TcpClient(m_strIP, m_nPort);
            }
            catch (Exception e)
            {
                DlLog.Log(e, new string[] { MethodBase.GetCurrentMethod().Name, "连接服务器失败" });
                return false;
            }
            m_info.m_strIP = m_strIP;
            m_info.m_stateTag = StateTag.stNetConnected;
            m_threadReceive = new Thread(ReceiveThread);
            m_threadReceive.IsBackground = true;
            m_threadReceive.Start();
            // Released by HandleFrame or Lost; on timeout it simply falls through and the check
            // below decides.
            m_evConnect.WaitOne(NetConst.NET_WAIT_TIMEOUT * 1000);
            // A dropped link or any result frame other than ctConnectDbOk, such as ctConnectLimit,
            // counts as failure.
            return IsConnected && m_ctResult == CmdType.ctConnectDbOk;
        }

        public void SendLogin(string strUserName)
        {
            SendFrame(CmdType.ctConnectLogin, strUserName);
        }

        /// <summary>远程执行，等服务器的返回帧；4 字节的返回值按 int 返回，超时返回 0</summary>
        public object SendExecuteRemoteCommand(CmdExecuteType cmdType, ExecuteReturnType returnType, byte[] data)
        {
            ExecuteFrame frame = new ExecuteFrame(cmdType, returnType, data);
            lock (m_dictReturn)
            {
                // The slot is registered before sending, so a fast reply is not dropped by the
                // ContainsKey check in HandleFrame.
                m_dictReturn[frame.m_nOrderNo] = null;
            }
            SendFrame(CmdType.ctExecuteRemote, frame.GetByteData());
            DateTime dtEnd = DateTime.Now.AddSeconds(NetConst.NET_WAIT_TIMEOUT);
            // Polls every 50 ms until the reply arrives, the link drops, or NET_WAIT_TIMEOUT
            // seconds pass.
            while (IsConnected && DateTime.Now < dtEnd)
            {
                lock (m_dictReturn)
                {
                    ExecuteFrame ret = m_dictReturn[frame.m_nOrderNo];
                    if (ret != null)
                    {
                        m_dictReturn.Remove(frame.m_nOrderNo);
                        // Exactly 4 bytes are read as an int; any other length, empty included, is
                        // returned as the raw byte array.
                        return ret.m_byData.Length == 4 ? (object)BitConverter.ToInt32(ret.m_byData, 0) : ret.m_byData;
                    }
                }
                Thread.Sleep(50);
            }
            // Timeout and disconnect both come back as the int 0.
            return 0;
        }

        public void SendConnectClose()
        {
            SendFrame(CmdType.ctConnectClose);
        }

        public void Disconnect()
        {
            if (m_info == null || m_info.m_TcpClient == null)
                return;
            // Marking stDisconnect before closing ends the receive loop and makes any later Lost
            // call return early.
            m_info.m_stateTag = StateTag.stDisconnect;
            m_info.m_TcpClient.Close();
        }

        public void Exit()
        {
            // Marks the shutdown as deliberate, so Lost raises no ctConnectClose to the UI
            // afterwards.
            m_bExit = true;
            Disconnect();
        }

        void SendFrame(CmdType cmdType, params object[] args)
        {
            if (!IsConnected)
                return;
            byte[] data = FrameHandler.GetConnectFrame(cmdType, args).GetByteData();
            try
            {
                // Writes are serialized on m_info because the receive thread sends heartbeats
                // while other threads send commands.
                lock (m_info)
                {
                    m_info.m_stream.Write(data, 0, data.Length);
                }
                // Any successful send counts as a heartbeat and pushes back the next ctHeartbeat.
                m_info.m_dtHeartbeatSend = DateTime.Now;
            }
            catch (Exception e)
            {
                DlLog.Log(e, new string[] { MethodBase.GetCurrentMethod().Name, "发送失败" });
                Lost();
            }
        }

        /// <summary>断线：通知界面（ctConnectClose），并结束 Connect 的等待</summary>
        void Lost()
        {
            // Lets one disconnect notify the UI only once, whichever thread detects it first.
            if (m_info.m_stateTag == StateTag.stDisconnect)
                return;
            Disconnect();
            // Releases a Connect that is still waiting, so it fails at once instead of waiting out
            // the timeout.
            m_evConnect.Set();
            if (!m_bExit && ConnectEventHandler != null)
                ConnectEventHandler(CmdType.ctConnectClose, "");
        }

        void ReceiveThread()
        {
            byte[] buffer = new byte[NetConst.RECEIVE_BUFFER_LENGTH];
            while (IsConnected)
            {
                try
                {
                    // Reads only what is already available, so the loop never blocks and can still
                    // send heartbeats.
                    if (m_info.m_TcpClient.Available > 0)
                    {
                        int n = m_info.m_stream.Read(buffer, 0, buffer.Length);
                        // New bytes go after m_nDataLength, behind any bytes left over from
                        // earlier reads, before ParseData runs.
                        Array.Copy(buffer, 0, m_info.m_buffer, m_info.m_nDataLength, n);
                        m_info.m_nDataLength += n;
                        FrameHandler.ParseData(m_info);
                        m_info.m_dtHeartbeatReceive = DateTime.Now;
                    }
                    else if (m_info.m_TcpClient.Client.Poll(0, SelectMode.SelectRead))
                    {
                        Lost();                                  // 对方已关闭
                        break;
                    }
                }
                catch (Exception e)
                {
                    DlLog.Log(e, new string[] { MethodBase.GetCurrentMethod().Name, "接收失败" });
                    Lost();
                    break;
                }
                // Frames are handled on this thread, in arrival order.
                while (m_info.m_listFrame.Count > 0)
                {
                    NetFrame nf = m_info.m_listFrame[0];
                    m_info.m_listFrame.RemoveAt(0);
                    HandleFrame(nf);
                }
                if (m_info.m_dtHeartbeatSend.AddSeconds(NetConst.HEARTBEAT_INTERVAL) <= DateTime.Now)
                    SendFrame(CmdType.ctHeartbeat);
                // Going HEARTBEAT_TIMEOUT seconds without receiving any data is treated as a lost
                // link.
                if (m_info.m_dtHeartbeatReceive.AddSeconds(NetConst.HEARTBEAT_TIMEOUT) < DateTime.Now)
                    Lost();
                Thread.Sleep(50);
            }
        }

        void HandleFrame(NetFrame nf)
        {
            switch (nf.m_cmdType)
            {
                case CmdType.ctConnectPermit:
                    // Answers the server's permit with the local IP address of this connection.
                    SendFrame(CmdType.ctConnectMac, ((System.Net.IPEndPoint)m_info.m_TcpClient.Client.LocalEndPoint).Address.ToString());
                    return;
                case CmdType.ctExecuteRemote:
                // Replies are kept only for order numbers a caller registered; unparsable or
                // unknown ones are dropped.
                case CmdType.ctExecuteReturn:
                    ExecuteFrame frame = ExecuteFrame.Parse(nf.m_byData);
                    lock (m_dictReturn)
                    {
                        if (frame != null && m_dictReturn.ContainsKey(frame.m_nOldOrderNo))
                            m_dictReturn[frame.m_nOldOrderNo] = frame;
                    }
                    return;
                case CmdType.ctHeartbeat:
                    return;
                case CmdType.ctConnectClose:
                    Lost();
                    return;
            }
            // ctConnectDbOk / ctConnectLimit / ctConnectString：交给界面，并结束 Connect 的等待
            m_ctResult = nf.m_cmdType;
            if (ConnectEventHandler != null)
                ConnectEventHandler(nf.m_cmdType, nf.m_strData);
            // Set after the handler runs, so the UI has already seen ctConnectLimit by the time
            // Connect returns.
            m_evConnect.Set();
        }
    }
}
