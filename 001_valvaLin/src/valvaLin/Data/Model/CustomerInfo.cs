/*
 * A plain data holder with public fields and no logic, whose constructor gives a new instance
 * known starting values.
 */
using System;

namespace valvaLin.Data.Model
{
    public class CustomerInfo
    {
        /// <summary>
        /// No string field is null after construction, because each starts as an empty string; ID
        /// and the three decimal fields are not set here, so they keep the default of 0.
        /// </summary>
        public CustomerInfo()
        {
            客户名称 = "";
            简拼 = "";
            开户银行 = "";
            账号 = "";
            联系方式 = "";
            地址 = "";
            联系人 = "";
            // DateTime.Now gives local time, not UTC.
            登记日期 = System.DateTime.Now;
            备注 = "";
            Visible = 1;
        }
        public int ID;

        public string 客户名称;

        public string 简拼;

        public string 开户银行;

        public string 账号;

        public string 联系方式;

        public string 地址;

        public string 联系人;

        public DateTime 登记日期;

        public decimal 信用额度;

        public decimal 初始应收;

        public decimal 应收应付;

        public string 备注;

        public int Visible;
    }
}
