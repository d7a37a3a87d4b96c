/*
 * Holds one record as public fields (an ID, text fields, two decimal amounts and a Visible flag),
 * marked serializable for .NET serialization.
 */
using System;

namespace valvaLin.Data.Model
{
    [Serializable]
    public class EmployeeInfo
    {
        /// <summary>
        /// Every string field starts empty rather than null, and Visible starts at 1; ID and both
        /// decimal amounts keep their default of zero.
        /// </summary>
        public EmployeeInfo()
        {
            部门 = "";
            住址 = "";
            备注 = "";
            姓名 = "";
            联系方式 = "";
            QQ_MSN = "";
            Email = "";
            Visible = 1;
            简拼 = "";
        }

        public int ID;
        public string 姓名;
        public string 简拼;
        public string 部门;
        public string 住址;
        public string 联系方式;
        public string Email;
        public string QQ_MSN;
        public string 备注;
        public decimal 初始欠款;
        public decimal 尚欠金额;

        public int Visible;
    }
}
