using System;
using System.IO;
using System.Reflection;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 运行日志：写入程序目录下的日志文件（由 PublicFunc.InitLog 设定），可同时输出到控制台
    /// </summary>
    public class DlLog
    {
        /// <summary>
        /// Relative to the program directory. An absolute path replaces the directory in
        /// Path.Combine.
        /// </summary>
        public static string LogFile = "Log.txt";
        public static bool ShowConsole = false;
        /// <summary>
        /// Serializes appends within this process only; another process writing the same file can
        /// still collide.
        /// </summary>
        static readonly object s_lock = new object();

        public static void Log(Exception ex)
        {
            Log(ex, new string[0]);
        }

        public static void Log(Exception ex, string strInfo)
        {
            Log(ex, new string[] { strInfo });
        }

        public static void Log(Exception ex, string[] infos)
        {
            // With no infos the line starts with empty text, and the exception follows on the next
            // line.
            Write(string.Join(" | ", infos) + Environment.NewLine + ex);
        }

        public static void Log(MethodBase method, string[] infos)
        {
            Write(method.DeclaringType + "." + method.Name + " | " + string.Join(" | ", infos));
        }

        public static void Log(string[] infos)
        {
            Write(string.Join(" | ", infos));
        }

        static void Write(string strText)
        {
            // Same timestamp format as DlString.g_Date_YYYY_MM_DD_HH_MM_SS_SSS.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + strText;
            // Console output happens even when the file write below fails.
            if (ShowConsole)
                Console.WriteLine(line);
            // A locked or unwritable log file drops the line silently. Other exceptions still
            // propagate.
            try
            {
                lock (s_lock)
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LogFile), line + Environment.NewLine);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
