/*
 * Holds one customer record in public fields: text details, a registration date, three double
 * amounts, and a long Visible value that the constructor starts at 1.
 */
using System;

using ZalneNex;
using System.Windows.Forms;

namespace valvaLin.Data {
    /// <summary>
    /// 客户信息
    /// </summary>
    public partial class DataCustomerInfo {
        public long ID;
        public string 客户名称;
        public string 简拼;
        public string 开户银行;
        public string 账号;
        public string 联系方式;
        public string 地址;
        public string 联系人;
        public DateTime 登记日期;
        public double 信用额度;
        public double 初始应收;
        public double 应收应付;
        public string 备注;
        public long Visible;
        public DataCustomerInfo() {
            // Every string field starts empty rather than null, and the registration date takes
            // the current local time.
            客户名称 = "";
            简拼 = "";
            开户银行 = "";
            账号 = "";
            联系方式 = "";
            地址 = "";
            联系人 = "";
            登记日期 = DateTime.Now;
            备注 = "";
            Visible = 1;
            makeIt(this);
        }
    }
}
