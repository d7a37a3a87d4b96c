using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 程序本身的信息与进程操作
    /// </summary>
    public class App
    {
        public enum AppType
        {
            收银管理系统网络版,
        }

        public static AppType ThisAppType;

        /// <summary>
        /// 程序是否从网络路径（共享目录）启动
        /// </summary>
        public static bool IsFromNet()
        {
            // Only a UNC path such as \\server\share\app.exe counts. A mapped drive letter gives
            // false.
            return new Uri(Application.ExecutablePath).IsUnc;
        }

        /// <summary>
        /// 结束指定ID的进程（strName 不为空时须同名）
        /// </summary>
        public static bool KillProcess(int nProcessID, string strName)
        {
            try
            {
                // An unknown ID throws and ends up as false below.
                Process p = Process.GetProcessById(nProcessID);
                // An empty strName skips the name check. ProcessName has no ".exe".
                if (strName != "" && p.ProcessName != strName)
                    return false;
                p.Kill();
                return true;
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as false, never thrown.
                DlLog.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// 程序目录下的文件全路径
        /// </summary>
        public static string AppPath(string strFile)
        {
            // Relative to the folder of the executable, not the current directory.
            return Path.Combine(Application.StartupPath, strFile);
        }

        /// <summary>
        /// 程序所在目录（带路径分隔符）
        /// </summary>
        public static string GetAppParentFullPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
