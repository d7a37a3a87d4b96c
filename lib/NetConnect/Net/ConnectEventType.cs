namespace NetConnect.Net
{
    /// <summary>
    /// 连接事件类型
    /// </summary>
    public enum ConnectEventType
    {
        /// <summary>
        /// Values follow declaration order from 0, so reordering changes them.
        /// </summary>
        cetConnected,
        cetDisconnected,
        cetLogin,
        cetConnectError,
    }
}
