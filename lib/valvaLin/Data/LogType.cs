namespace valvaLin.Data
{
    /// <summary>
    /// 操作日志类型（存入日志的 操作类型）
    /// </summary>
    public enum LogType
    {
        新增单据 = 1,
        删除单据,
        审核单据,
    }
}
