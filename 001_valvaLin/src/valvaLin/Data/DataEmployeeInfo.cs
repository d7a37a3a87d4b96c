using System;

namespace valvaLin.Data
{
    public class DataEmployeeInfo
    {
        public long ID;
        public String 姓名;
        public String 简拼;
        public string 住址;
        public String 联系方式;
        public String Email;
        public String QQ_MSN;
        public String 备注;
        public long Visible;

        /// <summary>
        /// Gives each string field an empty value rather than null, so a new instance holds no null
        /// strings; ID is left at its default of 0.
        /// </summary>
        public DataEmployeeInfo()
        {
            姓名 = "";
            简拼 = "";
            住址 = "";
            联系方式 = "";
            Email = "";
            QQ_MSN = "";
            备注 = "";
            // Visible starts at 1 for every new instance.
            Visible = 1;
        }
    }
}
