namespace ZalneNex.DlForm.Shortcut
{
    /// <summary>
    /// 全局热键
    /// </summary>
    public class RegisterHotKeyClass
    {
        /// <summary>热键按下时调用</summary>
        public delegate void HotKeyPass();
    }
}
