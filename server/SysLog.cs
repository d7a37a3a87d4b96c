using System;

namespace valvaLin
{
    /// <summary>
    /// 服务器界面的异常日志：写入 DlLog
    /// </summary>
    public static class SysLog
    {
        public static void WriteLog(Exception ex, string strMethod, string strPlace)
        {
            ZalneNex.Utility.DlLog.Log(ex, new string[] { strMethod, strPlace });
        }
    }
}
