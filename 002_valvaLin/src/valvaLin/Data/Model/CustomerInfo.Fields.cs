using System;

namespace valvaLin.Data.Model
{
    /// <summary>
    /// 客户设置界面用的字段名：名称、手机、地址、备注即客户名称、联系方式、地址、备注
    /// </summary>
    public partial class CustomerInfo
    {
        /// <summary>
        /// These properties store nothing themselves. Setting Name changes 客户名称, and the same holds
        /// for the other three.
        /// </summary>
        public string Name { get { return 客户名称; } set { 客户名称 = value; } }
        public string Mobile { get { return 联系方式; } set { 联系方式 = value; } }
        public string Address { get { return 地址; } set { 地址 = value; } }
        public string Memo { get { return 备注; } set { 备注 = value; } }
        /// <summary>
        /// The extra text fields start as "" rather than null.
        /// </summary>
        public string QQNum = "";
        public string Company = "";
        public string HomePhone = "";
        public DateTime BirthDate;
        public string PostCode = "";
        public string IMNum = "";
        public string EMail = "";
        public bool SendSms;
    }
}
