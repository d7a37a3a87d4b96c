namespace ZalneNex
{
    /// <summary>
    /// 程序发布信息
    /// </summary>
    public class WinFormApp
    {
        /// <summary>
        /// 是否为发布版（发布版受单据数量等限制）
        /// </summary>
        public static bool ReleasedFlag()
        {
            return true;
        }
    }
}
