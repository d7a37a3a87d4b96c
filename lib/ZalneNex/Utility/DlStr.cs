using System.Collections.Generic;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public class DlStr
    {
        /// <summary>
        /// 把多行“键{分隔符}值”文本拆成字典（键、值去掉首尾空白；没有分隔符的行略过，重复的键取后者）
        /// </summary>
        public static Dictionary<string, string> ParseLineToKV(string strText, char chSplit)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Splitting on both CR and LF with RemoveEmptyEntries accepts any line ending and
            // skips blank lines.
            foreach (string line in strText.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                int n = line.IndexOf(chSplit);
                // n > 0 also skips lines that start with the separator (empty key). Only the first
                // separator splits, so the value may contain more of them.
                if (n > 0)
                    dict[line.Substring(0, n).Trim()] = line.Substring(n + 1).Trim();
            }
            return dict;
        }
    }
}
