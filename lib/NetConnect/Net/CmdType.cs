namespace NetConnect.Net
{
    /// <summary>
    /// 底层帧类型（帧头后的一个字节）
    /// </summary>
    public enum CmdType : byte
    {
        ctConnectString = 1,    // 连接字符串
        ctConnectMac,           // 机器码
        ctConnectLogin,         // 登录标记
        ctConnectLimit,         // 登录限制
        ctConnectPermit,        // 连接许可
        ctConnectDbOk,          // 数据库连接串
        ctHeartbeat,            // 心跳
        ctConnectClose,         // 断开连接
        ctExecuteRemote,        // 远程执行
        ctExecuteReturn,        // 执行返回
    }
}
