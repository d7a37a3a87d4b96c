/*
 * Starts the Windows Forms application. It quits at once when IsFromNet reports true, ends a
 * process whose id comes as the first argument, stops if another instance is running from the same
 * startup path, then sets up rendering, culture and logging. Only after the login dialog returns
 * OK does it run the main window. InitLanguage applies a culture name read from the ini file to
 * the current thread.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using valvaLin.Data;
using valvaLin.SysManage;
using ZalneNex.Utility;


namespace valvaLin
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] e)
        {
            if (ZalneNex.Utility.App.IsFromNet())
            {
                return;
            }
            if (e.Length > 0)
            {
                int f = 0;
                // A failed parse leaves f at 0, so a non-numeric or non-positive argument skips
                // the kill; "1234" ends process 1234.
                int.TryParse(e[0], out f);
                if (f > 0)
                {
                    ZalneNex.Utility.App.KillProcess(f, "");
                    // The two-second pause comes before the single-instance check below.
                    Thread.Sleep(2000);
                }
            }
            if (ZalneNex.Utility.AppSingle.IsMutextExist(Application.StartupPath))
            {
                MessageBox.Show(string.Format("程序{0}已经在运行。", SysCfg.AppCaption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BpBWp0Bn163HSfRg5y.XX1Rp0oooTXsPCELrX.KIdKr5CzKu39v();
            InitLanguage();
            ZalneNex.PublicFunc.InitLog(SysCfg.ShowConsoleMessage, "Log.txt");
            // The main form is built before login, but it is only run if login returns OK.
            valvaLin.Main o = new valvaLin.Main();
            if (new dlgLogin().ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(o);
        }

        public static void InitLanguage()
        {
            Ini ini = new Ini();
            string language = ini.IniReadValue("建行热门理财", "language").Trim();
            try
            {
                // An empty value keeps the current culture, and an unknown name throws into the
                // catch, which logs it.
                if (language != "")
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(language, false);
                }
            }
            catch (Exception o)
            {
                string[] ar = new string[2];

                ar[0] = MethodBase.GetCurrentMethod().Name;
                ar[1] = "初始化本地语言失败";
                DlLog.Log(o, ar);
            }
        }
    }
}
