namespace ZalneNex.Interface
{
    /// <summary>
    /// 可打印的窗口（主窗口“打印”调用）
    /// </summary>
    public interface IPrint
    {
        /// <summary>
        /// The caller picks preview or not through bPreview.
        /// </summary>
        void Print(bool bPreview);
    }
}
