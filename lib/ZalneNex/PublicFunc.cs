using System;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using ZalneNex.Utility;

namespace ZalneNex
{
    /// <summary>
    /// 公共函数：日志、声音、运行文件等
    /// </summary>
    public class PublicFunc
    {
        /// <summary>
        /// 初始化日志：日志文件名（程序目录下）及是否同时输出到控制台
        /// </summary>
        public static void InitLog(bool bShowConsole, string strLogFile)
        {
            // Static settings that apply to all later logging.
            DlLog.ShowConsole = bShowConsole;
            DlLog.LogFile = strLogFile;
        }

        /// <summary>
        /// 把信息输出到控制台，返回输出的文字
        /// </summary>
        public static string ShowConsole(MethodBase method, string[] infos)
        {
            // Method "Save" with infos {"a","b"} gives "Save | a | b". The text is returned even
            // when console output is off.
            string strText = method.Name + " | " + string.Join(" | ", infos);
            if (DlLog.ShowConsole)
                Console.WriteLine(strText);
            return strText;
        }

        public static string GetAppPath()
        {
            // Same value as App.GetAppParentFullPath.
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static bool ExecFile(string strFile, bool bWait, string[] args)
        {
            return DlFile.ExecFile(strFile, bWait, args);
        }

        public static object IsNull(object value, object replacement)
        {
            // DBNull is replaced as well as null.
            return value == null || value is DBNull ? replacement : value;
        }

        public static void CopyText(string strText)
        {
            // Clipboard.SetText throws on null or empty text and needs an STA thread.
            Clipboard.SetText(strText);
        }

        public static string Get拼音简码(string strText)
        {
            // Uses JianPin2, not the converter behind StringLib.StringConvert.GetSpellCode.
            return JianPin2.GetJP(strText);
        }

        public static void PlayOKSound()
        {
            // Playback returns at once without waiting for the sound.
            SystemSounds.Asterisk.Play();
        }

        public static void PlayErrorSound()
        {
            SystemSounds.Hand.Play();
        }
    }
}
