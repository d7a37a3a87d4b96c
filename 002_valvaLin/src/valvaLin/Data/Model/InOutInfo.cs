using System;

namespace valvaLin.Data.Model
{
    /// <summary>
    /// 收类(收款、付款...)型单据公用属性集
    /// </summary>
    [Serializable]
    public class InOutInfo:BillInfoBase
    {
      
        /// <summary>
        /// Adds no setup of its own; every ID and amount stays at zero until assigned.
        /// </summary>
        public InOutInfo()
        {
            
        }
        /// <summary>
        /// 账户ID
        /// </summary>
        public int 账户ID;
        /// <summary>
        /// 科目ID
        /// </summary>
        public int 科目ID;
        /// <summary>
        /// 客户ID
        /// </summary>
        public int 客户ID;
        /// <summary>
        /// 收入
        /// </summary>
        public decimal 收入;
        /// <summary>
        /// 支出
        /// </summary>
        public decimal 支出;
        /// <summary>
        /// 支付方式ID
        /// </summary>
        public int 支付方式ID;
        /// <summary>
        /// 凭证ID
        /// </summary>
        public int 凭证ID;
        /// <summary>
        /// 应收应付
        /// </summary>
        public decimal 应收应付;
        /// <summary>
        /// 相关账户ID
        /// </summary>
        public int 相关账户ID;
        /// <summary>
        /// 相关账户单据ID
        /// </summary>
        public int 相关单据ID;
    }
}
