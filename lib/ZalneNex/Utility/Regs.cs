using Microsoft.Win32;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 注册表读写（当前用户），以及开机自动运行项（Run）
    /// </summary>
    public class Regs
    {
        const string RUN_PATH = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// 读取 strPath 下的 strKey，成功返回 0，没有该项返回 1
        /// </summary>
        public static int ReadItem(string strPath, string strKey, ref string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(strPath))
            {
                // A missing subkey and a missing value both return 1 and leave strValue unchanged.
                object value = key == null ? null : key.GetValue(strKey);
                if (value == null)
                    return 1;
                // Non-string values come back through ToString, e.g. a DWORD as its decimal
                // digits.
                strValue = value.ToString();
                return 0;
            }
        }

        /// <summary>
        /// Always returns 0. CreateSubKey creates the path when needed, and a failure throws
        /// instead.
        /// </summary>
        public static int WriteItem(string strPath, string strKey, string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strPath))
            {
                key.SetValue(strKey, strValue);
            }
            return 0;
        }

        /// <summary>
        /// 自动运行项的程序路径，没有则为空串
        /// </summary>
        public static string ReadRunItem(string strName)
        {
            string strValue = "";
            // The return code is ignored, and the untouched initial "" stands for no entry.
            ReadItem(RUN_PATH, strName, ref strValue);
            return strValue;
        }

        public static void WriteRunItem(string strName, string strExePath)
        {
            WriteItem(RUN_PATH, strName, strExePath);
        }

        public static void DeleteRunItem(string strName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RUN_PATH, true))
            {
                if (key != null)
                    key.DeleteValue(strName, false);
            }
        }
    }
}
