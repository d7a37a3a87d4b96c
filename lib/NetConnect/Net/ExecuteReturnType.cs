namespace NetConnect.Net
{
    /// <summary>
    /// 远程执行的返回方式
    /// </summary>
    public enum ExecuteReturnType : byte
    {
        ReturnData = 1,         // 需要返回数据
        ExecuteFinished,        // 执行完毕（返回帧）
    }
}
