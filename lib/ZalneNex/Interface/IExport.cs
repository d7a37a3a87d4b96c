namespace ZalneNex.Interface
{
    /// <summary>
    /// 可导出的窗口（主窗口“导出”调用）
    /// </summary>
    public interface IExport
    {
        void Export();
    }
}
