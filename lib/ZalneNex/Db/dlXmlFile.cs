using System.IO;

namespace ZalneNex.Db
{
    public static class dlXmlFile
    {
        /// <summary>路径非空且文件夹存在</summary>
        public static bool IsValidPath(string strPath)
        {
            // Checks for a folder, not a file. Null or empty gives false.
            return !string.IsNullOrEmpty(strPath) && Directory.Exists(strPath);
        }
    }
}
