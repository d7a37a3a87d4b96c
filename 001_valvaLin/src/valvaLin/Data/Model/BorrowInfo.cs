using System;
using System.Windows.Forms;

using valvaLin.Data;

namespace valvaLin.Data.Model
{
    /// <summary>
    /// Serializable, so field names and types form part of any stored or transferred form of this
    /// class.
    /// </summary>
    [Serializable]
    public class BorrowInfo : BillInfoBase
    {
        /// <summary>
        /// 账户
        /// </summary>
        public int 账户ID = 0;
        /// <summary>
        /// 科目
        /// </summary>
        public int 科目ID = 0;
        /// <summary>
        /// 交易员工ID
        /// </summary>
        public int 员工ID = 0;
        /// <summary>
        /// 借款
        /// </summary>
        public decimal 借款 = 0.0M;
        /// <summary>
        /// 报账
        /// </summary>
        public decimal 报账 = 0.0M;
        /// <summary>
        /// 还款
        /// </summary>
        public decimal 还款 = 0.0M;
        /// <summary>
        /// 支现金额
        /// </summary>
        public decimal 支现 = 0.0M;
        /// <summary>
        /// 支付方式
        /// </summary>
        public int 支付方式ID = 0;
        /// <summary>
        /// 凭证
        /// </summary>
        public int 凭证ID = 0;
    }
}
