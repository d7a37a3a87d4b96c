using System.Diagnostics;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public class DlFile
    {
        /// <summary>
        /// 运行文件（或打开网址），bWait 为真时等待其结束
        /// </summary>
        public static bool ExecFile(string strFile, bool bWait, string[] args)
        {
            try
            {
                // Shell execution lets a document or URL open. Arguments are joined with single
                // spaces and not quoted, so an element containing a space reaches the program as
                // several arguments.
                Process p = Process.Start(strFile, string.Join(" ", args));
                // Start returns null when no new process is created, so there is nothing to wait
                // for.
                if (bWait && p != null)
                    p.WaitForExit();
                return true;
            }
            catch (System.Exception ex)
            {
                // Every failure is logged with the file name and reported as false, so no
                // exception reaches the caller.
                DlLog.Log(ex, strFile);
                return false;
            }
        }
    }
}
