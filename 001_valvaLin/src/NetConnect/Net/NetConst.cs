/*
 * Shared compile-time limits, timeouts, buffer sizes and frame marker bytes for the networking
 * code.
 */
namespace NetConnect.Net
{
    public class NetConst
    {
        public const int MAX_CLIENT_COUNT = 2;              // 最大客户端连接数
        public const int HEARTBEAT_INTERVAL = 30;           // 客户端发送心跳的时间间隔(秒)
        public const int HEARTBEAT_TIMEOUT = 150;           // 心跳检测最长超时(秒): HEARTBEAT_TIMEOUT = HEARTBEAT_INTERVAL * 5

        public const int DB_REFRESH_TIMEOUT = 120;                  // 服务端加载数据库的超时时间
        public const int RECEIVE_BUFFER_LENGTH = 1024 * 100;        // 接收缓存大小(100KB)
        /// <summary>
        /// This is about 112 times RECEIVE_BUFFER_LENGTH (11534336 / 102400), so a single large
        /// frame can be gathered over many receive calls.
        /// </summary>
        public const int TCP_TEMP_BUFFER_LENGTH = 1024 * 1024 * 11; // 11MB左右 (解析tcp碎片数据用的临时缓存大小) 用于容纳当一帧数据太大时能接收剩余的数据

        public const int NET_WAIT_TIMEOUT = 60;             // 消息timeout(秒)

        public const int FRAME_MIN_LENGTH = 7;              // 帧数据最小长度

        /// <summary>
        /// The header and tail use different byte values, so each marker is distinct from the
        /// other.
        /// </summary>
        public const byte FRAME_HEADER = 0xFE;              // 帧头
        public const byte FRAME_TAIL = 0xFF;                // 帧尾
    }
}
