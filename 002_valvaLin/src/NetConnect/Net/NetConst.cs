using NetConnect.Net;
using System;

namespace NetConnect.Net
{
    /// <summary>
    /// 网络常量定义
    /// </summary>
    public class NetConst
    {
        /// <summary>
        /// 服务器支持的最大客户端连接数，不可超过2048
        /// </summary>
        public const Int32 MAX_CLIENT_COUNT = 2;

        /// <summary>
        /// 服务器、客户端底层握手心跳时间间隔，单位：秒，每间隔指定时间对客户端或服务器进行握手验证
        /// </summary>
        public const Int32 HEARTBEAT_INTERVAL = 30;

        /// <summary>
        /// 与服务器、客户端通讯无任何响应后断开连接的超时时间，单位：秒
        /// </summary>
        public const Int32 HEARTBEAT_TIMEOUT = 150;

        /// <summary>
        /// 服务端定时向客户端发送数据库版本号的时间间隔，单位：秒
        /// </summary>
        public const Int32 DB_REFRESH_TIMEOUT = 120;

        /// <summary>
        /// 高层应用/UI封包总长不超过此长度，单位字节
        /// </summary>
        public const Int32 RECEIVE_BUFFER_LENGTH = 1024 * 50 * 2;

        /// <summary>
        /// TCP库层封包临时缓存区长度
        /// </summary>
        public const Int32 TCP_TEMP_BUFFER_LENGTH = 1024 * 1024 * 11;

        /// <summary>
        /// 高层应用/UI操作请求阻塞机制下的最大超时长度，单位秒
        /// </summary>
        public const Int32 NET_WAIT_TIMEOUT = 60;

        /// <summary>
        /// TCP 协议底层封包最小长度
        /// </summary>
        public const Int32 FRAME_MIN_LENGTH = 7;

        /// <summary>
        /// TCP 协议底层封包包头
        /// </summary>
        public const byte FRAME_HEADER = 0xfe;

        /// <summary>
        /// TCP 协议底层封包包尾
        /// </summary>
        public const byte FRAME_TAIL = 0xff;


    }
}
