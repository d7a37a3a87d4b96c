using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 汉字拼音简码（按 GB2312 一级汉字的区位取声母）
    /// </summary>
    public class JianPin2
    {
        // 各声母在 GB2312 中的起始编码，与 s_letters 一一对应
        static readonly int[] s_areaCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        /// <summary>
        /// Pinyin has no initials I, U or V, so s_letters is one shorter than s_areaCodes. The last
        /// code is only the upper bound of Z.
        /// </summary>
        const string s_letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public static string GetJP(string strText)
        {
            // Code page 936 encodes each Chinese character as two bytes.
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in strText)
            {
                byte[] bytes = gb.GetBytes(c.ToString());
                // ASCII and characters that encode to a single byte are copied upper-cased.
                if (bytes.Length < 2)
                {
                    sb.Append(char.ToUpper(c));
                    continue;
                }
                // Big-endian code, e.g. bytes 0xB0 0xA1 give 176 * 256 + 161 = 45217.
                int code = bytes[0] * 256 + bytes[1];
                // Codes below the first entry or from the last entry upward keep the character
                // itself.
                char letter = c;
                for (int i = 0; i < s_letters.Length; i++)
                {
                    if (code >= s_areaCodes[i] && code < s_areaCodes[i + 1])
                    {
                        letter = s_letters[i];
                        break;
                    }
                }
                sb.Append(letter);
            }
            return sb.ToString();
        }
    }
}
