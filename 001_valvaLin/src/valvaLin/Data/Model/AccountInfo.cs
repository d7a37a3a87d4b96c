using System;

namespace valvaLin.Data.Model
{
    /// <summary>
    /// 账户定义类
    /// </summary>
    public class AccountInfo
    {
        #region 属性数据访问函数
        /// <summary>
        /// 账户ID
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// 账户名称
        /// </summary>
        public string 账户名称 = "";
        /// <summary>
        /// 账户名称简拼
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
        /// 初始金额
        /// </summary>
        public Decimal 初始金额 = 0;
        /// <summary>
        /// 账户余额
        /// </summary>
        public Decimal 账户余额 = 0;
        /// <summary>
        /// 其它备注
        /// </summary>
        public string 备注 = "";
        /// <summary>
        /// 是否可选择
        /// </summary>
        public int Visible = 1;
        #endregion
    }
}
