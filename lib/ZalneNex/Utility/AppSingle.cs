using System.IO;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 程序单实例：同一路径的程序只允许运行一个
    /// </summary>
    public class AppSingle
    {
        // 程序运行期间一直持有的锁文件
        static FileStream s_lockFile;

        /// <summary>
        /// 以 strName 为名的实例是否已经在运行（未运行则占用之）
        /// </summary>
        public static bool IsMutextExist(string strName)
        {
            // Separators and the colon become '_' so a full path turns into one file name, e.g.
            // "C:\App\a.exe" gives "C__App_a.exe".
            string name = strName.Replace('\\', '_').Replace('/', '_').Replace(':', '_');
            try
            {
                // Sharing is allowed so a second process can open the file; exclusion comes from
                // the byte lock.
                s_lockFile = new FileStream(Path.Combine(Path.GetTempPath(), name + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                // Locking byte 0 throws IOException while another process holds it. The lock lasts
                // as long as the stream stays open.
                s_lockFile.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                // Any IOException, including failing to create the file, is reported as already
                // running.
                return true;
            }
        }
    }
}
