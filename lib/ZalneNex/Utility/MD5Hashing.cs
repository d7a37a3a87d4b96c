using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// MD5 摘要（小写十六进制）
    /// </summary>
    public class MD5Hashing
    {
        /// <summary>
        /// A missing or locked file throws, because nothing is caught here.
        /// </summary>
        public static string HashFile(string strPath)
        {
            using (FileStream fs = File.OpenRead(strPath))
            using (MD5 md5 = MD5.Create())
                return ToHex(md5.ComputeHash(fs));
        }

        /// <summary>
        /// strPrefix 与 strText 相连后按 UTF8 求摘要
        /// </summary>
        public static string HashString_UTF8(string strPrefix, string strText)
        {
            using (MD5 md5 = MD5.Create())
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(strPrefix + strText)));
        }

        static string ToHex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
