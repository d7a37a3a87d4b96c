namespace NetConnect.Net
{
    /// <summary>
    /// 连接状态标识
    /// </summary>
    public enum StateTag
    {
        stDisconnect = 0,
        stNetConnected,
    }
}
