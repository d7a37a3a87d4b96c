/*
 * Holds one log entry: user, IP, operation type and description, with 时间 defaulting to creation
 * time and strings to empty.
 */
using System;
using ZalneNex.Db;
using valvaLin.Data;
using DevExpress.XtraEditors;

namespace valvaLin.Data.Model
{
    public class LogInfo
    {
        public int ID;
        public DateTime 时间 = DateTime.Now;
        public string 用户 = "";
        public string IP = "";
        public int 操作类型;
        public string 说明;

        public LogInfo()
        {
            说明 = "";
        }
    }
}
