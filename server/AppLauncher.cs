using System.Windows.Forms;

namespace valvaLin
{
    /// <summary>
    /// 重新启动本程序（还原数据库后），参数原样传给新进程（Program 以它结束旧进程）
    /// </summary>
    public class AppLauncher
    {
        public static readonly AppLauncher Instance = new AppLauncher();

        public bool Start(bool bWait, string[] args)
        {
            // Arguments pass through unchanged. With bWait true this call blocks until the new
            // instance exits.
            return ZalneNex.Utility.DlFile.ExecFile(Application.ExecutablePath, bWait, args);
        }
    }
}
