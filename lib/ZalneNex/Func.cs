namespace ZalneNex
{
    /// <summary>
    /// 常用文字函数
    /// </summary>
    public class Func
    {
        /// <summary>
        /// 拼音简码
        /// </summary>
        public static string GetPYString_YP(string strText)
        {
            return Utility.JianPin2.GetJP(strText);
        }
    }
}
