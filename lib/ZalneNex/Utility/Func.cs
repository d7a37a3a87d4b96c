namespace ZalneNex.Utility
{
    /// <summary>
    /// 无参数、有返回值的委托
    /// </summary>
    public delegate TResult Func<TResult>();
}
