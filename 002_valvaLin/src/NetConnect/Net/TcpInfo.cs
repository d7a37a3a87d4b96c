/*
 * Holds the state of one TCP connection: the socket, a receive buffer with its fill length, the
 * parsed frames and the frame being parsed, the heartbeat, login and database-refresh times, and
 * the user details. The constructor allocates the buffer and stamps all four times with the
 * current time, so elapsed-time checks count from creation.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace NetConnect.Net
{
    public class TcpInfo
    {
        public TcpClient m_TcpClient;           // socket通讯对象

        public byte[] m_buffer;                 // 存储接收到的数据
        /// <summary>
        /// Only the first m_nDataLength bytes of m_buffer hold received data.
        /// </summary>
        public int m_nDataLength;               // 存储接收到的数据长度
        public List<NetFrame> m_listFrame;  //用来存放收到的所有帧

        public DateTime m_dtHeartbeatReceive;    // 最后一次收到心跳的时间
        public DateTime m_dtHeartbeatSend;		// 上次发出心跳的时间
        public DateTime m_dtLastDbRefreshed;		// 上次更新数据库状态的时间
        public DateTime m_dtLogin;           	// 登录时间

        public String m_strIP;					// ip地址

        // 状态变量
        public StateTag m_stateTag;		    // 状态标识

        //当前连接数据帧解析缓存
        public NetFrame m_frame;        //当前数据帧结构

        // 用户信息
        public String m_strMac;					// 终端设备mac
        public Int16 m_nSpID;					// 用户ID
        public String m_strProcessID;			// 进程ID
        /// <summary>
        /// Calls GetStream on every access, so m_TcpClient must be set and connected first.
        /// </summary>
        public NetworkStream m_stream { get { return m_TcpClient.GetStream(); } }
        public String m_strUserName;			// 用户名

        public TcpInfo()
        {
            // 初始化缓冲区的大小，重要
            m_buffer = new byte[11 * 1024 * 1024];

            m_dtLogin = System.DateTime.Now;
            m_dtLastDbRefreshed = System.DateTime.Now;
            m_dtHeartbeatReceive = System.DateTime.Now;
            m_dtHeartbeatSend = System.DateTime.Now;

            m_strIP = "0.0.0.0";
            m_strUserName = "(未登录)";

            m_listFrame = new List<NetFrame>();
        }
    }
}
