namespace valvaLin.CashManager
{
    // 记账窗口的保存退出操作
    public interface IInOutProxy
    {
        /// <summary>
        /// In dlgInOutBase it validates and saves, and sets DialogResult to OK only when the save
        /// succeeds.
        /// </summary>
        void ProcessExit();
    }
}
