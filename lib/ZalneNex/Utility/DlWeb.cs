namespace ZalneNex.Utility
{
    /// <summary>
    /// 定时上报版本信息：需连网，此处无网络，不启动
    /// </summary>
    public class DlWeb
    {
        /// <summary>
        /// Has no effect: nothing is scheduled and both arguments are ignored.
        /// </summary>
        public static void InitWebTimer(int nInterval, string strArgs)
        {
        }
    }
}
