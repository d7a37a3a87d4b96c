namespace ZalneNex.Interface
{
    /// <summary>
    /// 刷新方式
    /// </summary>
    public enum RefreshType
    {
        All,
        ReadOnly,
    }
}
