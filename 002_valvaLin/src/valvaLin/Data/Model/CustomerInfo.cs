using System;

namespace valvaLin.Data.Model
{
    /// <summary>
    /// 客户信息类
    /// </summary>
    public partial class CustomerInfo
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public int ID;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string 客户名称 = "";
        /// <summary>
        /// 简拼
        /// </summary>
        public string 简拼 = "";
        /// <summary>
        /// 开户银行
        /// </summary>
        public string 开户银行 = "";
        /// <summary>
        /// 账号
        /// </summary>
        public string 账号 = "";
        /// <summary>
        /// 联系方式
        /// </summary>
        public string 联系方式 = "";
        /// <summary>
        /// 地址
        /// </summary>
        public string 地址 = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string 联系人 = "";
        /// <summary>
        /// 登记日期
        /// </summary>
        public DateTime 登记日期;
        /// <summary>
        /// 信用额度
        /// </summary>
        public decimal 信用额度;
        /// <summary>
        /// 初始应收
        /// </summary>
        public decimal 初始应收;
        /// <summary>
        /// 应收应付
        /// </summary>
        public decimal 应收应付;
        /// <summary>
        /// 备注
        /// </summary>
        public string 备注 = "";
        /// <summary>
        /// 是否显示
        /// </summary>
        public int Visible;

        /// <summary>
        /// 客户信息类
        /// </summary>
        public CustomerInfo()
        {
            // Defaults to the local time, including time of day, when the object is constructed,
            // so loaded records must assign the stored date afterwards.
            this.登记日期 = DateTime.Now;
            // New customers start visible, with 1 as the shown state; any other value, including
            // the int default of zero, depends on how callers read it. Credit limit, initial
            // receivable and running balance stay at zero.
            this.Visible = 1;
        }
    }
}
