using System;
using System.Threading;
using System.Windows.Forms;
using valvaLin.Data;

namespace valvaLin.Server
{
    /// <summary>
    /// 服务器控制台入口：先结束参数给出的旧进程（还原、注册后重启时传入），阻止第二份运行，再运行主窗体
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] e)
        {
            if (e.Length > 0)
            {
                int f = 0;
                int.TryParse(e[0], out f);
                if (f > 0)
                {
                    ZalneNex.Utility.App.KillProcess(f, "");
                    Thread.Sleep(2000);
                }
            }
            if (ZalneNex.Utility.AppSingle.IsMutextExist(Application.StartupPath))
            {
                MessageBox.Show(string.Format("程序{0}已经在运行。", SystemConfig.AppCaption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new valvaLin.Main());
        }
    }
}
